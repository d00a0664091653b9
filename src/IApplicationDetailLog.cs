using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetailLog as callers see it.
	/// </summary>
	public interface IApplicationDetailLog : IApplicationDetailLogBase
	{
	}
}
