using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectUseApplication records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectUseApplicationCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
