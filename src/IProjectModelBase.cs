using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectModel record as callers see its stored fields.
	/// </summary>
	public interface IProjectModelBase : IComponent
	{
		int ProjectModelKey { get; set; }
	}
}
