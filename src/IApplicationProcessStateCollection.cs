
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationProcessState records as a collection.
	/// </summary>
	public interface IApplicationProcessStateCollection : IApplicationProcessStateCollectionBase
	{
			int ApplicationType { get; set; }
	}
}
