using Welririx.Core.Attachments;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewAttachment record as callers see its stored fields.
	/// </summary>
	public interface IReviewAttachmentBase : IAttachmentLink
	{
	}
}
