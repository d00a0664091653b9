using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectInspectionAssignment record as callers see its stored fields.
	/// </summary>
	public interface IProjectInspectionAssignmentBase : IComponent
	{
	}
}
