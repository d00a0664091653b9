
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A WorkType as callers see it.
	/// </summary>
	public interface IWorkType : IWorkTypeBase
	{
	}
}
