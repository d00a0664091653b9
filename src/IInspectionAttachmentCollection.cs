
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionAttachment records as a collection.
	/// </summary>
	public interface IInspectionAttachmentCollection : IInspectionAttachmentCollectionBase
	{
		int Inspection { get; set; }
	}
}
