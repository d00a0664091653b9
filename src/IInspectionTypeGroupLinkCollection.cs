
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionTypeGroupLink records as a collection.
	/// </summary>
	public interface IInspectionTypeGroupLinkCollection : IInspectionTypeGroupLinkCollectionBase
	{
			int InspectionType { get; set; }
	}
}
