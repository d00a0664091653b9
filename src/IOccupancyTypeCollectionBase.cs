using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The OccupancyType records as a collection, with its criteria properties.
	/// </summary>
	public interface IOccupancyTypeCollectionBase : IComponentCodeCollection
	{
	}
}
