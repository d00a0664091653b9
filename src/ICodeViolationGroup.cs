
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A group of code violations as callers see it.
	/// </summary>
	public interface ICodeViolationGroup : ICodeViolationGroupBase
	{
	}
}
