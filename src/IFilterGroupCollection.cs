
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FilterGroup records as a collection.
	/// </summary>
	public interface IFilterGroupCollection : IFilterGroupCollectionBase
	{
	}
}
