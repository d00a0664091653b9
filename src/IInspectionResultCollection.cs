
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionResult records as a collection.
	/// </summary>
	public interface IInspectionResultCollection : IInspectionResultCollectionBase
	{
	}
}
