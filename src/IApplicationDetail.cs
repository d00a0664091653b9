
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetail as callers see it.
	/// </summary>
	public interface IApplicationDetail : IApplicationDetailBase
	{
		IApplicationDetailType ApplicationDetailType { get; set; }
		IProjectApplication ProjectApplication { get; set; }
	}
}
