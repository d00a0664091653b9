
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The EstimatedValuation records as a collection.
	/// </summary>
	public interface IEstimatedValuationCollection : IEstimatedValuationCollectionBase
	{
	}
}
