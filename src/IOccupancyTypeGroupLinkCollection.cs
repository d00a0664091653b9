using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The OccupancyTypeGroupLink records as a collection.
	/// </summary>
	public interface IOccupancyTypeGroupLinkCollection : IOccupancyTypeGroupLinkCollectionBase
	{
	}
}
