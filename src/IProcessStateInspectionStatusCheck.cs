
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateInspectionStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateInspectionStatusCheck : IProcessStateInspectionStatusCheckBase
	{
		IInspectionResult InspectionResult { get; set; }
	}
}
