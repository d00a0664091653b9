using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EstimatedValuationDetail as callers see it.
	/// </summary>
	public interface IEstimatedValuationDetail : IEstimatedValuationDetailBase
	{
	}
}
