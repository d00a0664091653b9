
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectReviewAssignment records as a collection.
	/// </summary>
	public interface IProjectReviewAssignmentCollection : IProjectReviewAssignmentCollectionBase
	{
			int AssignmentGroup { get; set; }
		int ReviewType { get; set; }
	}
}
