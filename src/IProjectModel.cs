using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectModel as callers see it.
	/// </summary>
	public interface IProjectModel : IProjectModelBase
	{
		Result DeleteOption();
		string ModelTitle { get; set; }
		ModelType ModelType { get; set; }
		int ProjectModelKey { get; set; }
	}
}
