using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A OccupancyTypeGroupLink record as callers see its stored fields.
	/// </summary>
	public interface IOccupancyTypeGroupLinkBase : ILinkComponent
	{
	}
}
