using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A code violation (PROJCODEVIOL) as callers see its stored fields.
	/// </summary>
	public interface ICodeViolationBase : IComponentCode
	{
	}
}
