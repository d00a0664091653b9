
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewResult as callers see it.
	/// </summary>
	public interface IReviewResult : IReviewResultBase
	{
		IProblemResolution AutoResolveProblem { get; set; }
		ProjectReviewResultAction ResultAction { get; set; }
	}
}
