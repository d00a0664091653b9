using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetailType record as callers see its stored fields.
	/// </summary>
	public interface IReviewDetailTypeBase : IComponent
	{
		int ReviewDetailTypeKey { get; set; }
	}
}
