
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewDetail records as a collection.
	/// </summary>
	public interface IReviewDetailCollection : IReviewDetailCollectionBase
	{
		int ReviewDetailType { get; set; }
	}
}
