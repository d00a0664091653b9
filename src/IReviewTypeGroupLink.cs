
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewTypeGroupLink as callers see it.
	/// </summary>
	public interface IReviewTypeGroupLink : IReviewTypeGroupLinkBase
	{
	}
}
