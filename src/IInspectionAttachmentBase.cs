using Welririx.Core.Attachments;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionAttachment record as callers see its stored fields.
	/// </summary>
	public interface IInspectionAttachmentBase : IAttachmentLink
	{
	}
}
