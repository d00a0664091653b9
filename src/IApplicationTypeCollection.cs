
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationType records as a collection.
	/// </summary>
	public interface IApplicationTypeCollection : IApplicationTypeCollectionBase
	{
	}
}
