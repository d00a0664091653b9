using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewProblem records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewProblemCollectionBase : IComponentCollection
	{
		int Review { get; set; }
	}
}
