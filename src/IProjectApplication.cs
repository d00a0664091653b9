using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectApplication as callers see it.
	/// </summary>
	public interface IProjectApplication : IProjectApplicationBase
	{
	}
}
