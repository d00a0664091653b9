
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectModel records as a collection.
	/// </summary>
	public interface IProjectModelCollection : IProjectModelCollectionBase
	{
	}
}
