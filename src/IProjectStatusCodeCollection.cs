
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectStatusCode records as a collection.
	/// </summary>
	public interface IProjectStatusCodeCollection : IProjectStatusCodeCollectionBase
	{
	}
}
