
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionResult as callers see it.
	/// </summary>
	public interface IInspectionResult : IInspectionResultBase
	{
		ICodeViolationStatus AutoComplianceCodeViolationStatus { get; set; }
		bool CheckForPartial { get; set; }
		ProjectInspectionResultAction ResultAction { get; set; }
	}
}
