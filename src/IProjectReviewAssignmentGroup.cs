using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectReviewAssignmentGroup as callers see it.
	/// </summary>
	public interface IProjectReviewAssignmentGroup : IProjectReviewAssignmentGroupBase
	{
			string AssignmentGroup { get; set; }
		DataSetPager LoadValidAssignmentGroups();
			string ObjectModel { get; set; }
		string Property { get; set; }
	}
}
