using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectReviewAssignment as callers see it.
	/// </summary>
	public interface IProjectReviewAssignment : IProjectReviewAssignmentBase
	{
	}
}
