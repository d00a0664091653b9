
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyReview as callers see it.
	/// </summary>
	public interface IPlanCopyReview : IPlanCopyReviewBase
	{
		IPlanCopy PlanCopy { get; set; }
		IReview Review { get; set; }
	}
}
