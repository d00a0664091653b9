using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The EstimatedValuation records as a collection, with its criteria properties.
	/// </summary>
	public interface IEstimatedValuationCollectionBase : IComponentCollection
	{
	}
}
