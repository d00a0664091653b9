using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FilterGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface IFilterGroupCollectionBase : IComponentCollection
	{
	}
}
