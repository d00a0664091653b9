using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeReviewTypeLink records as a collection.
	/// </summary>
	public interface IFeeReviewTypeLinkCollection : IFeeReviewTypeLinkCollectionBase
	{
	}
}
