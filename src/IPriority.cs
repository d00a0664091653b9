
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Priority as callers see it.
	/// </summary>
	public interface IPriority : IPriorityBase
	{
	}
}
