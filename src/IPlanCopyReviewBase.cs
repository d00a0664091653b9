using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyReview record as callers see its stored fields.
	/// </summary>
	public interface IPlanCopyReviewBase : IComponent
	{
	}
}
