
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionDetailLog records as a collection.
	/// </summary>
	public interface IInspectionDetailLogCollection : IInspectionDetailLogCollectionBase
	{
		int InspectionDetail { get; set; }
	}
}
