using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectUseApplication record as callers see its stored fields.
	/// </summary>
	public interface IProjectUseApplicationBase : ILinkComponent
	{
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		Welririx.CDR.Use.IUseApplication UseApplication { get; set; }
	}
}
