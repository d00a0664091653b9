using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EstimatedValuationDetail record as callers see its stored fields.
	/// </summary>
	public interface IEstimatedValuationDetailBase : IComponent
	{
	}
}
