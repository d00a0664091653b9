using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectApplication records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectApplicationCollectionBase : IComponentCollection
	{
	}
}
