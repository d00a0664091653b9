namespace Welririx.CDR.Project
{
	/// <summary>
	/// Where a plan copy is (COPYSTATUS); NullConstant is the null value.
	/// </summary>
	public enum CopyStatus
	{
		NullConstant = 0,
		Active = 1,
		InReview = 2,
		OutForReviewerReview = 3,
		ReturnedFromReviewer = 4,
		OutForApplicantReview = 5,
		OutForOutsourceReview = 6
	}
}
