/*
 * Describes a review type. It holds a code and description, an application type and department,
 * due-day rules, effective and expiry dates, formulas held as event handlers and a get-only
 * collection of detail types, with loading by ID and validation.
 */
using Welririx.Core;
using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewType as callers see it.
	/// </summary>
	public interface IReviewType : IReviewTypeBase
	{
		string Code { get; set; }
		IApplicationType ApplicationType { get; set; }
		string Description { get; set; }
		int DueByDays { get; set; }
		Boolean IsDueOnWorkDays { get; set; }
		int PlanCopyNumber { get; set; }
		IReviewDetailTypeCollection ReviewDetailTypes { get; }
		Result LoadByID();
			IEventHandler AddOnConditionFormula { get; set; }
		IEventHandler AssignmentGroupFormula { get; set; }
		IDepartment Department { get; set; }
		String DynamicPORTALDescription { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		/// <summary>
		/// Validation can run on its own or against a given process state key.
		/// </summary>
		Result ValidateReviewType();
		Result ValidateReviewType(int nProcessStateKey);
	}
}
