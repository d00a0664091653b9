using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectModel as callers see it.
	/// </summary>
	public interface IProjectModel : IProjectModelBase
	{
	}
}
