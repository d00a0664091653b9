
/*
 * Adds to a project inspection assignment its free-text assignment area and its references to an
 * assignment group, an inspection type, an inspector employee and a project application type.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectInspectionAssignment as callers see it.
	/// </summary>
	public interface IProjectInspectionAssignment : IProjectInspectionAssignmentBase
	{
			string AssignmentArea { get; set; }
		Welririx.CDR.Project.IProjectInspectionAssignmentGroup AssignmentGroup { get; set; }
		Welririx.CDR.Project.IInspectionType InspectionType { get; set; }
		Welririx.Resources.IEmployee Inspector { get; set; }
		Welririx.CDR.Project.IApplicationType ProjectType { get; set; }
	}
}
