
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The review result links of a filter group as a collection (FilterGroupBase.ReviewResultLinks).
	/// </summary>
	public interface IReviewResultGroupLinkCollection : IReviewResultGroupLinkCollectionBase
	{
	}
}
