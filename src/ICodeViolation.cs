
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A CodeViolation as callers see it.
	/// </summary>
	public interface ICodeViolation : ICodeViolationBase
	{
	}
}
