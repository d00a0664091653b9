
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The StatusLog records as a collection.
	/// </summary>
	public interface IStatusLogCollection : IStatusLogCollectionBase
	{
		int ProjectApplication { get; set; }
	}
}
