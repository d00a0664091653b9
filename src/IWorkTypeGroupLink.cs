
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A link of a work type to a filter group as callers see it.
	/// </summary>
	public interface IWorkTypeGroupLink : IWorkTypeGroupLinkBase
	{
	}
}
