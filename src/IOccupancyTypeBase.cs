using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A type of occupancy (PROJOCCUPANCYTYPE) as callers see its stored fields.
	/// </summary>
	public interface IOccupancyTypeBase : IComponentCode
	{
	}
}
