using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewTypeGroupLink record as callers see its stored fields.
	/// </summary>
	public interface IReviewTypeGroupLinkBase : ILinkComponent
	{
	}
}
