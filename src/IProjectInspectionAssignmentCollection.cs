
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectInspectionAssignment records as a collection.
	/// </summary>
	public interface IProjectInspectionAssignmentCollection : IProjectInspectionAssignmentCollectionBase
	{
			int AssignmentGroup { get; set; }
		int InspectionType { get; set; }
	}
}
