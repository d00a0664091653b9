
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewDetailLog records as a collection.
	/// </summary>
	public interface IReviewDetailLogCollection : IReviewDetailLogCollectionBase
	{
		int ReviewDetail { get; set; }
	}
}
