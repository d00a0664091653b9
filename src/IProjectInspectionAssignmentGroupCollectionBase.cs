using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectInspectionAssignmentGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectInspectionAssignmentGroupCollectionBase : IComponentCollection
	{
	}
}
