
/*
 * Holds one state in an application type's process: its code, start and completion flags, validity
 * dates, status checks and how the next state is chosen.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationProcessState as callers see it.
	/// </summary>
	public interface IApplicationProcessState : IApplicationProcessStateBase
	{
			string Code { get; set; }
		bool IsCompletedProcessState { get; set; }
		bool IsInitialProcessState { get; set; }
			ProjectApplicationStatusDate ApplicationStatusDateType { get; set; }
		/// <summary>
		/// Redeclares ApplicationType from IApplicationProcessStateBase, which hides that member
		/// for callers using this interface.
		/// </summary>
		IApplicationType ApplicationType { get; set; }
		IApplicationProcessState DefaultNextState { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsApplicationExpirationDateCalculationRequired { get; set; }
		Welririx.Core.IEventHandler NextStateFormula { get; set; }
		/// <summary>
		/// Get-only, so callers change the checks inside the collection rather than replace it.
		/// </summary>
		IProcessStateStatusCheckCollection ProcessStateStatusChecks { get; }
		IProjectStatusCode ProjectApplicationStatus { get; set; }
		bool SetStatusDateOnce { get; set; }
	}
}
