
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateInspectionStatusCheck records as a collection.
	/// </summary>
	public interface IProcessStateInspectionStatusCheckCollection : IProcessStateInspectionStatusCheckCollectionBase
	{
			int InspectionType { get; set; }
	}
}
