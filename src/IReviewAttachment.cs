using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ReviewAttachment as callers see it.
	/// </summary>
	public interface IReviewAttachment : IReviewAttachmentBase
	{
		Result Delete();
	}
}
