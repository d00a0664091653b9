/*
 * Declares the inspection type contract: code and description, owning application type, a maximum
 * fee with its formula, schedule, add-on and assignment formulas, effective and expiry dates, its
 * detail types, and load and validation calls that report through Result.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionType as callers see it.
	/// </summary>
	public interface IInspectionType : IInspectionTypeBase
	{
		string Code { get; set; }
		Welririx.CDR.Project.IApplicationType ApplicationType { get; set; }
		string Description { get; set; }
		/// <summary>
		/// Getter only, so callers work with the returned collection rather than replace it.
		/// </summary>
		Welririx.CDR.Project.IInspectionDetailTypeCollection InspectionDetailTypes { get; }
		Welririx.CDR.Project.IFeeType MaximumInspectionFee { get; set; }
		IEventHandler MaximumInspectionFormula { get; set; }
		IEventHandler ScheduleConditionFormula { get; set; }
		Result LoadByID();
			IEventHandler AddOnConditionFormula { get; set; }
		IEventHandler AssignmentGroupFormula { get; set; }
		String DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		Result ValidateInspectionType();
		/// <summary>
		/// Overload of the parameterless validation that also takes a process state key.
		/// </summary>
		Result ValidateInspectionType(Int32 nProcessStateKey);
	}
}
