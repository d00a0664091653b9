/*
 * Extends the project building link record with references to a building application and a project
 * application, an integer key, and a delete call returning a Result.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectBuildingApplication as callers see it.
	/// </summary>
	public interface IProjectBuildingApplication : IProjectBuildingApplicationBase
	{
		Welririx.CDR.Building.IBuildingApplication BuildingApplication { get; set; }
		Result DeleteProjectBuilding();
		IProjectApplication ProjectApplication { get; set; }
		int ProjectBuildingApplicationKey { get; set; }
	}
}
