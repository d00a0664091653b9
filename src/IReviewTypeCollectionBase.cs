using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewType records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewTypeCollectionBase : IComponentCollection
	{
	}
}
