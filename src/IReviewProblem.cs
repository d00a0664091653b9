/*
 * Describes a problem recorded on a review. It holds the code violation and comments, who recorded
 * and resolved the problem and when, and the resolution, with methods to add or update the record
 * that each return a Result.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewProblem as callers see it.
	/// </summary>
	public interface IReviewProblem : IReviewProblemBase
	{
		Result AddReviewProblem();
		ICodeViolation CodeViolation { get; set; }
		String Comments { get; set; }
		Welririx.Resources.IEmployee RecordedBy { get; set; }
		DateTime RecordedDate { get; set; }
		String RecordedVersion { get; set; }
		IProblemResolution Resolution { get; set; }
		DateTime ResolutionDate { get; set; }
		Welririx.Resources.IEmployee ResolvedBy { get; set; }
		int ReviewProblemKey { get; set; }
		Result UpdateReviewProblem();
	}
}
