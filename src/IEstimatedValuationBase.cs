using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EstimatedValuation record as callers see its stored fields.
	/// </summary>
	public interface IEstimatedValuationBase : IComponent
	{
		int EstimatedValuationKey { get; set; }
	}
}
