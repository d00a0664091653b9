
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A StatusCodeLink as callers see it.
	/// </summary>
	public interface IStatusCodeLink : IStatusCodeLinkBase
	{
			IApplicationType ApplicationTypeKey { get; set; }
		IProjectStatusCode StatusCode { get; set; }
	}
}
