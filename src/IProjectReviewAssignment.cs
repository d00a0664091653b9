
/*
 * Adds to a project review assignment its free-text assignment area and its references to an
 * assignment group, a project application type, a review type and a reviewer employee.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectReviewAssignment as callers see it.
	/// </summary>
	public interface IProjectReviewAssignment : IProjectReviewAssignmentBase
	{
			string AssignmentArea { get; set; }
		Welririx.CDR.Project.IProjectReviewAssignmentGroup AssignmentGroup { get; set; }
		Welririx.CDR.Project.IApplicationType ProjectType { get; set; }
		Welririx.CDR.Project.IReviewType ReviewType { get; set; }
		Welririx.Resources.IEmployee Reviewer { get; set; }
	}
}
