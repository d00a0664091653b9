using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Review record as callers see its stored fields.
	/// </summary>
	public interface IReviewBase : IComponent
	{
	}
}
