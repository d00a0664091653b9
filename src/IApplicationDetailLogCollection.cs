
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationDetailLog records as a collection.
	/// </summary>
	public interface IApplicationDetailLogCollection : IApplicationDetailLogCollectionBase
	{
		int ApplicationDetail { get; set; }
	}
}
