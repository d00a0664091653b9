/*
 * Sets out a fee type tied to an application type and a library fee type, with budget numbers,
 * milestones, ordering and quantity rules. Most of its properties are get-only, and LoadByID
 * reports through Result.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A FeeType as callers see it.
	/// </summary>
	public interface IFeeType : IFeeTypeBase
	{
		string FeeDescription { get; set; }
			IApplicationType ApplicationType { get; set; }
		ApplicationFeeType FeeClass { get; }
		/// <summary>
		/// Welririx.CDR.IFeeType is a different interface from this one, which lives in
		/// Welririx.CDR.Project, so the full name is needed here.
		/// </summary>
		Welririx.CDR.IFeeType FeeLibraryType { get; set; }
		/// <summary>
		/// Both link collections are get-only, so callers change the linked inspection and review
		/// types inside them.
		/// </summary>
		IFeeInspectionTypeLinkCollection InspectionTypes { get; }
		IFeeReviewTypeLinkCollection ReviewTypes { get; }
		Result LoadByID();
			string AccountPrefix { get; }
		Welririx.Core.IEventHandler AddOnConditionFormula { get; set; }
		IApplicationProcessState AdditionalDepositMilestone { get; set; }
		bool AutoPayFee { get; }
		Int16 CalculationOrder { get; }
		IBudgetNumber DestinationBudgetNumber { get; }
		string DynamicPORTALDescription { get; }
		string FeeCode { get; set; }
		Welririx.CDR.IFeeType InitialDepositFeeLibraryType { get; }
		bool IsRefundable { get; }
		bool IsSurcharge { get; }
		bool IsWaivable { get; }
		Decimal MinimumBalance { get; }
		IEventHandler MinimumBalanceFormula { get; }
		IApplicationProcessState PayFeeMilestone { get; set; }
		Int16 PaymentOrder { get; }
		CDRFeeQuantityCalcType QuantityCalculationType { get; }
		IEventHandler QuantityFormula { get; }
		IBudgetNumber SourceBudgetNumber { get; }
		FeeTypeUsedFor UsedFor { get; }
	}
}
