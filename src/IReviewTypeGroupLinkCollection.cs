
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewTypeGroupLink records as a collection.
	/// </summary>
	public interface IReviewTypeGroupLinkCollection : IReviewTypeGroupLinkCollectionBase
	{
	}
}
