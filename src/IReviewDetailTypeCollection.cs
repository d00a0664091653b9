
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewDetailType records as a collection.
	/// </summary>
	public interface IReviewDetailTypeCollection : IReviewDetailTypeCollectionBase
	{
	}
}
