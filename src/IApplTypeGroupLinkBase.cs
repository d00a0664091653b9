using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplTypeGroupLink record as callers see its stored fields.
	/// </summary>
	public interface IApplTypeGroupLinkBase : ILinkComponent
	{
	}
}
