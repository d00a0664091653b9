
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplTypeGroupLink as callers see it.
	/// </summary>
	public interface IApplTypeGroupLink : IApplTypeGroupLinkBase
	{
	}
}
