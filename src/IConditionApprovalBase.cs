using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ConditionApproval record as callers see its stored fields.
	/// </summary>
	public interface IConditionApprovalBase : IComponentCode
	{
	}
}
