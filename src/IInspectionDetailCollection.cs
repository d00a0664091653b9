
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionDetail records as a collection.
	/// </summary>
	public interface IInspectionDetailCollection : IInspectionDetailCollectionBase
	{
		int Inspection { get; set; }
	}
}
