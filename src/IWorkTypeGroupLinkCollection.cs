
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The WorkTypeGroupLink records as a collection.
	/// </summary>
	public interface IWorkTypeGroupLinkCollection : IWorkTypeGroupLinkCollectionBase
	{
	}
}
