using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EstimatedValuation as callers see it.
	/// </summary>
	public interface IEstimatedValuation : IEstimatedValuationBase
	{
	}
}
