using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewDetailLog records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewDetailLogCollectionBase : IComponentCollection
	{
		int ReviewDetail { get; set; }
	}
}
