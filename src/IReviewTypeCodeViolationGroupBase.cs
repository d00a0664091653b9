using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewTypeCodeViolationGroup record as callers see its stored fields.
	/// </summary>
	public interface IReviewTypeCodeViolationGroupBase : ILinkComponent
	{
	}
}
