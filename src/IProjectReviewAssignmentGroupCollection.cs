using Welririx.Core;
using Welririx.Core.Business;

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
