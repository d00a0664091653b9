using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A StatusLog as callers see it.
	/// </summary>
	public interface IStatusLog : IStatusLogBase
	{
	}
}
