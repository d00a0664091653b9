
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateConditionStatusCheck records as a collection.
	/// </summary>
	public interface IProcessStateConditionStatusCheckCollection : IProcessStateConditionStatusCheckCollectionBase
	{
	}
}
