
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ConditionApproval as callers see it.
	/// </summary>
	public interface IConditionApproval : IConditionApprovalBase
	{
	}
}
