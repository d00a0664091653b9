
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeReviewTypeLink as callers see it.
	/// </summary>
	public interface IFeeReviewTypeLink : IFeeReviewTypeLinkBase
	{
			IFeeType FeeType { get; set; }
		IReviewType ReviewType { get; set; }
	}
}
