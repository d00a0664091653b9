using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The EstimatedValuationDetail records as a collection, with its criteria properties.
	/// </summary>
	public interface IEstimatedValuationDetailCollectionBase : IComponentCollection
	{
		int EstimatedValuation { get; set; }
	}
}
