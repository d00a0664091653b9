/*
 * Describes a review on a project application. It records who issued, was assigned, started,
 * resulted and completed the review, and when. It also holds the review's type, department and
 * result, its status flags, and get-only log and problem collections, with operations to add a
 * re-review or delete the review.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Review as callers see it.
	/// </summary>
	public interface IReview : IReviewBase
	{
		/// <summary>
		/// Returns an untyped object for a string path, so callers must cast the value themselves.
		/// </summary>
		object GetProperty(string path);
		double ActualTime { get; set; }
		Result AddReReview(IProjectApplication oProj, IReview oSrcReview);
		/// <summary>
		/// This longer overload adds a flag for transferring open codes from the source review.
		/// </summary>
		Result AddReReview(IProjectApplication oProj, IReview oSrcReview, bool bTransferOpenCode);
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		Welririx.Resources.IEmployee CompletedBy { get; set; }
		System.DateTime CompletedDateTime { get; set; }
		Result DeleteReview();
		Welririx.CDR.Project.IDepartment Department { get; set; }
		System.DateTime DueDate { get; set; }
		/// <summary>
		/// The count is unsigned, so it can never be negative.
		/// </summary>
		uint GetOpenProblemCount();
		bool IsAssigned { get; set; }
		bool IsComplete { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsGeneratedBasedOnResult { get; set; }
		bool IsRelevantReview { get; set; }
		bool IsReviewStarted { get; set; }
		Welririx.Resources.IEmployee IssuedBy { get; set; }
		System.DateTime IssuedDateTime { get; set; }
		Welririx.CDR.Project.ILogCollection Log { get; }
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		Welririx.Resources.IEmployee ResultBy { get; set; }
		System.DateTime ResultDateTime { get; set; }
		int ReviewKey { get; set; }
		Welririx.CDR.Project.IReviewProblemCollection ReviewProblems { get; }
		Welririx.CDR.Project.IReviewResult ReviewResult { get; set; }
		Welririx.CDR.Project.IReviewType ReviewType { get; set; }
		int ReviewTypeNumber { get; set; }
		System.DateTime StartDateTime { get; set; }
		Welririx.Resources.IEmployee StartedBy { get; set; }
		string AddedBy { get; set; }
		System.DateTime AddedDateTime { get; set; }
	}
}
