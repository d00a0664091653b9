using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewAttachment records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewAttachmentCollectionBase : IComponentCollection
	{
		int Review { get; set; }
	}
}
