
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Review records as a collection.
	/// </summary>
	public interface IReviewCollection : IReviewCollectionBase
	{
		bool AutoPage { get; set; }
		int ProjectApplication { get; set; }
	}
}
