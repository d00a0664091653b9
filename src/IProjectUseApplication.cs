
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectUseApplication as callers see it.
	/// </summary>
	public interface IProjectUseApplication : IProjectUseApplicationBase
	{
		int ProjectUseApplicationKey { get; set; }
	}
}
