using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateConditionStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateConditionStatusCheckBase : IComponent
	{
		IConditionApproval ApprovalCode { get; set; }
		IConditionType ConditionType { get; set; }
	}
}
