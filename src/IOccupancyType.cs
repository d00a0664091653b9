
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A type of occupancy as callers see it.
	/// </summary>
	public interface IOccupancyType : IOccupancyTypeBase
	{
	}
}
