/*
 * Records one inspection of a project application: who took, scheduled, assigned and performed it,
 * its times, result, hours and odometer readings, the code violations found and a log.
 * Re-inspections are added through AddReInspection, which reports through Result.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Inspection as callers see it.
	/// </summary>
	public interface IInspection : IInspectionBase
	{
		/// <summary>
		/// Takes a path string and returns an untyped object, so callers must cast the result.
		/// </summary>
		object GetProperty(string path);
		Result AddReInspection(IProjectApplication oProj, IInspection oSrcInsp);
		Result AddReInspection(IProjectApplication oProj, IInspection oSrcInsp, bool bTransferOpenCode);
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		System.DateTime CallDateTime { get; set; }
		System.DateTime CompletedDateTime { get; set; }
		/// <summary>
		/// Returns an unsigned count, so the value can never be negative.
		/// </summary>
		uint GetOpenCodeViolationCount();
		Welririx.Resources.IEmployee InspectedBy { get; set; }
		IInspectionCodeViolationCollection InspectionCodeViolations { get; }
		System.Double InspectionHours { get; set; }
		/// <summary>
		/// Redeclares InspectionKey and, below, InspectionType from IInspectionBase, which hides
		/// those members for callers using this interface.
		/// </summary>
		System.Int32 InspectionKey { get; set; }
		IInspectionResult InspectionResult { get; set; }
		IInspectionType InspectionType { get; set; }
		System.Int16 InspectionTypeNumber { get; set; }
		System.Boolean IsActivated { get; set; }
		System.Boolean IsAssigned { get; set; }
		System.Boolean IsComputerGenerated { get; set; }
		System.Boolean IsGeneratedBasedOnResult { get; set; }
		System.Boolean IsPartial { get; set; }
		System.Boolean IsRelevantInspection { get; set; }
		System.Boolean IsScheduled { get; set; }
		System.String Location { get; set; }
		ILogCollection Log { get; }
		System.Int32 OdometerStart { get; set; }
		System.Int32 OdometerStop { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		System.DateTime ResultDateTime { get; set; }
		IInspection SameTripInspection { get; set; }
		Welririx.Resources.IEmployee ScheduledBy { get; set; }
		System.DateTime ScheduledDateTime { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee TakenBy { get; set; }
	}
}
