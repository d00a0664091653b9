using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectReviewAssignmentGroup records as a collection.
	/// </summary>
	public interface IProjectReviewAssignmentGroupCollection : IProjectReviewAssignmentGroupCollectionBase
	{
			Result LoadAssignmentGroupCollection();
	}
}
