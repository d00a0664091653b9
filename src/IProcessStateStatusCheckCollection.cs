
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateStatusCheck records as a collection.
	/// </summary>
	public interface IProcessStateStatusCheckCollection : IProcessStateStatusCheckCollectionBase
	{
	}
}
