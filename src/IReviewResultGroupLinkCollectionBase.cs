using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The review result links of a filter group as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewResultGroupLinkCollectionBase : IComponentCollection
	{
		int FilterGroup { get; set; }
	}
}
