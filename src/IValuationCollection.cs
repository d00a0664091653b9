
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Valuation records as a collection.
	/// </summary>
	public interface IValuationCollection : IValuationCollectionBase
	{
		int ProjectApplication { get; set; }
	}
}
