using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeReviewTypeLink record as callers see its stored fields.
	/// </summary>
	public interface IFeeReviewTypeLinkBase : ILinkComponent
	{
	}
}
