using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionTypeGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionTypeGroupLinkCollectionBase : IComponentCollection
	{
		int FilterGroup { get; set; }
	}
}
