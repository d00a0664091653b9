
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ConditionType records as a collection.
	/// </summary>
	public interface IConditionTypeCollection : IConditionTypeCollectionBase
	{
			int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}
}
