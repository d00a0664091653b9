
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Inspection records as a collection.
	/// </summary>
	public interface IInspectionCollection : IInspectionCollectionBase
	{
		bool AutoPage { get; set; }
	}
}
