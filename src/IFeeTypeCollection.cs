
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeType records as a collection.
	/// </summary>
	public interface IFeeTypeCollection : IFeeTypeCollectionBase
	{
		int AddOnProcessState { get; set; }
	}
}
