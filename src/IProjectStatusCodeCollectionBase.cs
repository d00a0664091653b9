using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectStatusCode records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectStatusCodeCollectionBase : IComponentCodeCollection
	{
	}
}
