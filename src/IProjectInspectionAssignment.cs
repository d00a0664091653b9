using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectInspectionAssignment as callers see it.
	/// </summary>
	public interface IProjectInspectionAssignment : IProjectInspectionAssignmentBase
	{
	}
}
