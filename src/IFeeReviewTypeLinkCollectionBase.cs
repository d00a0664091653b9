using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeReviewTypeLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IFeeReviewTypeLinkCollectionBase : IComponentCollection
	{
			int FeeType { get; set; }
		int ReviewType { get; set; }
	}
}
