
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectUseApplication records as a collection.
	/// </summary>
	public interface IProjectUseApplicationCollection : IProjectUseApplicationCollectionBase
	{
	}
}
