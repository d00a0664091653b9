
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionTypeCodeViolationGroup as callers see it.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroup : IInspectionTypeCodeViolationGroupBase
	{
			IInspectionType InspectionType { get; set; }
	}
}
