
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateReviewStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateReviewStatusCheck : IProcessStateReviewStatusCheckBase
	{
		IReviewResult ReviewResult { get; set; }
	}
}
