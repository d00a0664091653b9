
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The EstimatedValuationDetail records as a collection.
	/// </summary>
	public interface IEstimatedValuationDetailCollection : IEstimatedValuationDetailCollectionBase
	{
	}
}
