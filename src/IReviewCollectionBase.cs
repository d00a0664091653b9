using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Review records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewCollectionBase : IComponentCollection
	{
	}
}
