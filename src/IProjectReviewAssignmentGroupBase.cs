using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectReviewAssignmentGroup record as callers see its stored fields.
	/// </summary>
	public interface IProjectReviewAssignmentGroupBase : IComponent
	{
			int AssignmentGroupKey { get; set; }
	}
}
