using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionResultGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionResultGroupLinkCollectionBase : IComponentCollection
	{
			int FilterGroup { get; set; }
	}
}
