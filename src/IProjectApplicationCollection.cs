
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectApplication records as a collection.
	/// </summary>
	public interface IProjectApplicationCollection : IProjectApplicationCollectionBase
	{
	}
}
