
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationEmployee records as a collection.
	/// </summary>
	public interface IApplicationEmployeeCollection : IApplicationEmployeeCollectionBase
	{
	}
}
