
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionDetailType records as a collection.
	/// </summary>
	public interface IInspectionDetailTypeCollection : IInspectionDetailTypeCollectionBase
	{
			int InspectionType { get; set; }
	}
}
