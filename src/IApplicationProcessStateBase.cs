using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationProcessState record as callers see its stored fields.
	/// </summary>
	public interface IApplicationProcessStateBase : IComponent
	{
		int ProcessStateKey { get; set; }
			IApplicationType ApplicationType { get; set; }
	}
}
