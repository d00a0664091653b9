using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectBuildingApplication records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectBuildingApplicationCollectionBase : IComponentCollection
	{
		int ProjectApplication { set; get; }
	}
}
