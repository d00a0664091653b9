
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A link of an application filter group to a work and occupancy filter group as callers see it.
	/// </summary>
	public interface IApplWorkGroupLink : IApplWorkGroupLinkBase
	{
	}
}
