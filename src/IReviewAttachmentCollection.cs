
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewAttachment records as a collection.
	/// </summary>
	public interface IReviewAttachmentCollection : IReviewAttachmentCollectionBase
	{
		int Review { get; set; }
	}
}
