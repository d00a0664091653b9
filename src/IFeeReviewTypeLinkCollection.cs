using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeReviewTypeLink records as a collection.
	/// </summary>
	public interface IFeeReviewTypeLinkCollection : IFeeReviewTypeLinkCollectionBase
	{
			Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);
		int ReviewType { get; set; }
	}
}
