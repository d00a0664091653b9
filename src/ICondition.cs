
/*
 * Records a condition on a project application: its type, who applied and approved it and when,
 * and whether a supervisor must approve it.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Condition as callers see it.
	/// </summary>
	public interface ICondition : IConditionBase
	{
		Welririx.Resources.IEmployee AppliedBy { get; set; }
		System.DateTime AppliedDateTime { get; set; }
		IConditionApproval ApprovalCode { get; set; }
		Welririx.Resources.IEmployee ApprovedBy { get; set; }
		System.DateTime ApprovedDateTime { get; set; }
		IConditionType ConditionType { get; set; }
		bool IsApproved { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsSupervisorRequired { get; set; }
		IProjectApplication ProjectApplication { get; set; }
	}
}
