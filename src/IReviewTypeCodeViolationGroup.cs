
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewTypeCodeViolationGroup as callers see it.
	/// </summary>
	public interface IReviewTypeCodeViolationGroup : IReviewTypeCodeViolationGroupBase
	{
		IReviewType ReviewType { get; set; }
	}
}
