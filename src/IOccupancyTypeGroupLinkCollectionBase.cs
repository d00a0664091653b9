using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The OccupancyTypeGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IOccupancyTypeGroupLinkCollectionBase : IComponentCollection
	{
			int FilterGroup { get; set; }
	}
}
