using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectInspectionAssignmentGroup records as a collection.
	/// </summary>
	public interface IProjectInspectionAssignmentGroupCollection : IProjectInspectionAssignmentGroupCollectionBase
	{
			Result LoadAssignmentGroupCollection();
	}
}
