using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectInspectionAssignmentGroup as callers see it.
	/// </summary>
	public interface IProjectInspectionAssignmentGroup : IProjectInspectionAssignmentGroupBase
	{
			string AssignmentGroup { get; set; }
		DataSetPager LoadValidAssignmentGroups();
			string ObjectModel { get; set; }
		string Property { get; set; }
	}
}
