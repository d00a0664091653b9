using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetailLog as callers see it.
	/// </summary>
	public interface IReviewDetailLog : IReviewDetailLogBase
	{
	}
}
