using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewTypeGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewTypeGroupLinkCollectionBase : IComponentCollection
	{
			int ReviewType { get; set; }
			int FilterGroup { get; set; }
	}
}
