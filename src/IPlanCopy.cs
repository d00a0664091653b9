/*
 * Declares what callers see of one plan copy: its number, status and current location with their
 * timestamps, owning application, reviewer and log comments.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopy as callers see it.
	/// </summary>
	public interface IPlanCopy : IPlanCopyBase
	{
		int CopyNumber { get; set; }
		CopyStatus CopyStatus { get; set; }
		DateTime CopyStatusDateTime { get; set; }
		IPlanCopyLocation CurrentLocation { get; set; }
		DateTime CurrentLocationDateTime { get; set; }
		string LogComments { get; set; }
		int PlanCopyKey { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		Welririx.Resources.IEmployee Reviewer { get; set; }
		/// <summary>
		/// Takes the other checked-out copy and reports the outcome as a Result.
		/// </summary>
		Result SwapReviewerPlanCopyCheckOut(IPlanCopy checkedOutCopy);
		Welririx.Core.Result UpdateCopy();
	}
}
