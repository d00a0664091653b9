using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Log as callers see it.
	/// </summary>
	public interface ILog : ILogBase
	{
	}
}
