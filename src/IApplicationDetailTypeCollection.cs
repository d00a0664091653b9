
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationDetailType records as a collection.
	/// </summary>
	public interface IApplicationDetailTypeCollection : IApplicationDetailTypeCollectionBase
	{
	}
}
