using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewDetail record as callers see its stored fields.
	/// </summary>
	public interface IReviewDetailBase : IComponent
	{
		int ReviewDetailKey { get; set; }
	}
}
