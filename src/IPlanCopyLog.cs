/*
 * Declares one plan copy log entry: which copy and application, when, where and to whom it was
 * checked in or out, with comments, and an AddLog call returning a Result.
 */
using System;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyLog as callers see it.
	/// </summary>
	public interface IPlanCopyLog : IPlanCopyLogBase
	{
		Result AddLog();
		CheckOutType CheckedInOutToType { get; set; }
		string Comments { get; set; }
		bool IsCopyCheckedIn { get; set; }
		IPlanCopyLocation Location { get; set; }
		DateTime LogDateTime { get; set; }
		IPlanCopy PlanCopy { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		IEmployee Reviewer { get; set; }
	}
}
