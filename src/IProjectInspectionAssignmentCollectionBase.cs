using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectInspectionAssignment records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectInspectionAssignmentCollectionBase : IComponentCollection
	{
	}
}
