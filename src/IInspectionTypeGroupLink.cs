
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A link of an inspection type to a filter group as callers see it.
	/// </summary>
	public interface IInspectionTypeGroupLink : IInspectionTypeGroupLinkBase
	{
	}
}
