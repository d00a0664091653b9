using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplWorkGroupLink record as callers see its stored fields.
	/// </summary>
	public interface IApplWorkGroupLinkBase : ILinkComponent
	{
	}
}
