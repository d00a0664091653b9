using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetailType as callers see it.
	/// </summary>
	public interface IReviewDetailType : IReviewDetailTypeBase
	{
	}
}
