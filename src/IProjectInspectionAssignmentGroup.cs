using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectInspectionAssignmentGroup as callers see it.
	/// </summary>
	public interface IProjectInspectionAssignmentGroup : IComponent
	{
	}
}
