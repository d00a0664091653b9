using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyReview records as a collection, with its criteria properties.
	/// </summary>
	public interface IPlanCopyReviewCollectionBase : IComponentCollection
	{
	}
}
