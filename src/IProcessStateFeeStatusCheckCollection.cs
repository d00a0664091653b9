
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateFeeStatusCheck records as a collection.
	/// </summary>
	public interface IProcessStateFeeStatusCheckCollection : IProcessStateFeeStatusCheckCollectionBase
	{
	}
}
