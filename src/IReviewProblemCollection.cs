
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewProblem records as a collection.
	/// </summary>
	public interface IReviewProblemCollection : IReviewProblemCollectionBase
	{
		int Review { get; set; }
	}
}
