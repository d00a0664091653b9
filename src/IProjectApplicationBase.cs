using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectApplication record as callers see its stored fields.
	/// </summary>
	public interface IProjectApplicationBase : IComponent
	{
		System.Int32 ProjectApplicationKey { get; set; }
		Welririx.CDR.IApplication Application { get; set; }
	}
}
