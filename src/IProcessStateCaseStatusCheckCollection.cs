
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateCaseStatusCheck records as a collection.
	/// </summary>
	public interface IProcessStateCaseStatusCheckCollection : IProcessStateCaseStatusCheckCollectionBase
	{
	}
}
