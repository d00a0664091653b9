using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectReviewAssignmentGroup as callers see it.
	/// </summary>
	public interface IProjectReviewAssignmentGroup : IComponent
	{
	}
}
