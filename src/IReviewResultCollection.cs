
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewResult records as a collection.
	/// </summary>
	public interface IReviewResultCollection : IReviewResultCollectionBase
	{
	}
}
