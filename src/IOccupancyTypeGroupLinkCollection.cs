
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The OccupancyTypeGroupLink records as a collection.
	/// </summary>
	public interface IOccupancyTypeGroupLinkCollection : IOccupancyTypeGroupLinkCollectionBase
	{
	}
}
