
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationDetail records as a collection.
	/// </summary>
	public interface IApplicationDetailCollection : IApplicationDetailCollectionBase
	{
	}
}
