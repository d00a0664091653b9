using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectReviewAssignment record as callers see its stored fields.
	/// </summary>
	public interface IProjectReviewAssignmentBase : IComponent
	{
	}
}
