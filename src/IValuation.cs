using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Valuation as callers see it.
	/// </summary>
	public interface IValuation : IValuationBase
	{
	}
}
