using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewProblem as callers see it.
	/// </summary>
	public interface IReviewProblem : IReviewProblemBase
	{
	}
}
