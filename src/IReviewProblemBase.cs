using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewProblem record as callers see its stored fields.
	/// </summary>
	public interface IReviewProblemBase : IComponent
	{
	}
}
