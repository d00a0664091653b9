using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationProcessState as callers see it.
	/// </summary>
	public interface IApplicationProcessState : IApplicationProcessStateBase
	{
	}
}
