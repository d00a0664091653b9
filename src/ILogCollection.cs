
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Log records as a collection.
	/// </summary>
	public interface ILogCollection : ILogCollectionBase
	{
		int Inspection { get; set; }
	}
}
