
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetail as callers see it.
	/// </summary>
	public interface IReviewDetail : IReviewDetailBase
	{
		IReview Review { get; set; }
		IReviewDetailType ReviewDetailType { get; set; }
	}
}
