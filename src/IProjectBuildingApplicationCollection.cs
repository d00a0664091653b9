
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectBuildingApplication records as a collection.
	/// </summary>
	public interface IProjectBuildingApplicationCollection : IProjectBuildingApplicationCollectionBase
	{
	}
}
