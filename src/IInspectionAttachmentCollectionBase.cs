using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionAttachment records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionAttachmentCollectionBase : IComponentCollection
	{
	}
}
