using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewTypeCodeViolationGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewTypeCodeViolationGroupCollectionBase : IComponentCollection
	{
	}
}
