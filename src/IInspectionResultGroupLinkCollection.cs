
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionResultGroupLink records as a collection.
	/// </summary>
	public interface IInspectionResultGroupLinkCollection : IInspectionResultGroupLinkCollectionBase
	{
	}
}
