using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectBuildingApplication as callers see it.
	/// </summary>
	public interface IProjectBuildingApplication : IProjectBuildingApplicationBase
	{
	}
}
