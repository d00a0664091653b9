
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplTypeGroupLink records as a collection.
	/// </summary>
	public interface IApplTypeGroupLinkCollection : IApplTypeGroupLinkCollectionBase
	{
	}
}
