
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ConditionApproval records as a collection.
	/// </summary>
	public interface IConditionApprovalCollection : IConditionApprovalCollectionBase
	{
	}
}
