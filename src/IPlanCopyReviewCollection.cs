
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyReview records as a collection.
	/// </summary>
	public interface IPlanCopyReviewCollection : IPlanCopyReviewCollectionBase
	{
		int PlanCopy { get; set; }
		int Review { get; set; }
	}
}
