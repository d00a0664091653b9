using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionTypeCodeViolationGroup record as callers see its stored fields.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupBase : ILinkComponent
	{
	}
}
