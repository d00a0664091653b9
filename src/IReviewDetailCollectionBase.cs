using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewDetail records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewDetailCollectionBase : IComponentCollection
	{
		int Review { get; set; }
	}
}
