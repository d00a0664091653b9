
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A OccupancyTypeGroupLink as callers see it.
	/// </summary>
	public interface IOccupancyTypeGroupLink : IOccupancyTypeGroupLinkBase
	{
	}
}
