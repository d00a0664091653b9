
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateReviewStatusCheck records as a collection.
	/// </summary>
	public interface IProcessStateReviewStatusCheckCollection : IProcessStateReviewStatusCheckCollectionBase
	{
			int ReviewType { get; set; }
	}
}
