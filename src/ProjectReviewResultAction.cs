namespace Welririx.CDR.Project
{
	/// <summary>
	/// What a review result does to the review (RESULTACTION).
	/// </summary>
	public enum ProjectReviewResultAction
	{
		ReReview = 1,
		ReviseProblem = 2
	}
}
