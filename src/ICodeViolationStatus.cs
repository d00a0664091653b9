
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A status of a code violation as callers see it.
	/// </summary>
	public interface ICodeViolationStatus : ICodeViolationStatusBase
	{
	}
}
