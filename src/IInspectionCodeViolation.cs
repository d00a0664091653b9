
/*
 * Records one code violation found during an inspection, with its location, comments, status and
 * the times of both the violation and its status.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionCodeViolation as callers see it.
	/// </summary>
	public interface IInspectionCodeViolation : IInspectionCodeViolationBase
	{
		ICodeViolation CodeViolation { get; set; }
		System.String Comments { get; set; }
		IInspection Inspection { get; set; }
		System.Int32 InspectionCodeViolationKey { get; set; }
		System.String Location { get; set; }
		System.DateTime StatusDateTime { get; set; }
		System.DateTime ViolationDateTime { get; set; }
		ICodeViolationStatus ViolationStatus { get; set; }
	}
}
