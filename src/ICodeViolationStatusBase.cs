using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A status of a code violation (PROJCODEVIOLSTATUS) as callers see its stored fields.
	/// </summary>
	public interface ICodeViolationStatusBase : IComponentCode
	{
	}
}
