using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewResult records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewResultCollectionBase : IComponentCodeCollection
	{
	}
}
