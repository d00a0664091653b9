
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The OccupancyType records as a collection.
	/// </summary>
	public interface IOccupancyTypeCollection : IOccupancyTypeCollectionBase
	{
	}
}
