using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectInspectionAssignmentGroup record as callers see its stored fields.
	/// </summary>
	public interface IProjectInspectionAssignmentGroupBase : IComponent
	{
			int AssignmentGroupKey { get; set; }
	}
}
