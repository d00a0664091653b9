
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionCodeViolation records as a collection.
	/// </summary>
	public interface IInspectionCodeViolationCollection : IInspectionCodeViolationCollectionBase
	{
		int Inspection { get; set; }
	}
}
