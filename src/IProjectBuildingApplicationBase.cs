using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectBuildingApplication record as callers see its stored fields.
	/// </summary>
	public interface IProjectBuildingApplicationBase : ILinkComponent
	{
	}
}
