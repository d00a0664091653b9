
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewType records as a collection.
	/// </summary>
	public interface IReviewTypeCollection : IReviewTypeCollectionBase
	{
		int AddOnProcessState { get; set; }
	}
}
