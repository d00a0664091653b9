using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionAttachment as callers see it.
	/// </summary>
	public interface IInspectionAttachment : IInspectionAttachmentBase
	{
		Result Delete();
	}
}
