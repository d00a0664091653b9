
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Condition records as a collection.
	/// </summary>
	public interface IConditionCollection : IConditionCollectionBase
	{
	}
}
