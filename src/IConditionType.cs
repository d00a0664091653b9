/*
 * Sets out a condition type for an application type, with code, validity dates and add-on formula;
 * ValidateConditionType reports through Result, with an overload that takes a process state key.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ConditionType as callers see it.
	/// </summary>
	public interface IConditionType : IConditionTypeBase
	{
		IApplicationType ApplicationType { get; set; }
		string Code { get; set; }
			string Description { get; set; }
			IEventHandler AddOnConditionFormula { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsSupervisorApprovalRequired { get; set; }
		Result ValidateConditionType();
		Result ValidateConditionType(int nProcessStateKey);
			string DynamicPORTALDescription { get; set; }
	}
}
