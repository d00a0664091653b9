using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewDetailType records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewDetailTypeCollectionBase : IComponentCollection
	{
			int ReviewType { get; set; }
	}
}
