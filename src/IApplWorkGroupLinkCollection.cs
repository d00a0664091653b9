
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplWorkGroupLink records as a collection.
	/// </summary>
	public interface IApplWorkGroupLinkCollection : IApplWorkGroupLinkCollectionBase
	{
	}
}
