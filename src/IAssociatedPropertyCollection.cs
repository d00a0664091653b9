
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The AssociatedProperty records as a collection.
	/// </summary>
	public interface IAssociatedPropertyCollection : IAssociatedPropertyCollectionBase
	{
		int NextAvailableKey { get; }
	}
}
