
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionType records as a collection.
	/// </summary>
	public interface IInspectionTypeCollection : IInspectionTypeCollectionBase
	{
		int AddOnProcessState { get; set; }
	}
}
