/*
 * Declares the stored fields of a process-state status check: an integer key, title, description
 * and procedure text, a check type, a formula held as an event handler, and get-only collections
 * of condition and fee checks.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateStatusCheckBase : IComponent
	{
		int ProcessStateStatusCheckKey { get; set; }
		IEventHandler CheckFormula { get; set; }
		string CheckTitle { get; set; }
		ProjectProcessStateCheckType CheckType { get; set; }
		string DPDescription { get; set; }
		IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks { get; }
		IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks { get; }
		string StandardOperatingProcedure { get; set; }
	}
}
