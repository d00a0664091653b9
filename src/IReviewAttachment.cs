using Welririx.Core;
using Welririx.Core.Business;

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
