/*
 * Adds to the stored fields of a process-state status check a date window from effective to
 * expiry, an internal-only flag, and get-only collections of case, inspection and review checks.
 */
using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
	{
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInternalOnly { get; set; }
		IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusCheck { get; }
		IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks { get; }
		IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks { get; }
	}
}
