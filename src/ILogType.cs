
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A project log type as callers see it.
	/// </summary>
	public interface ILogType : ILogTypeBase
	{
	}
}
