
/*
 * Declares one change record for a planning condition: the kind of change, who made it and when,
 * comments, and the status attached to the entry.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanningConditionLog as callers see it.
	/// </summary>
	public interface IPlanningConditionLog : IPlanningConditionLogBase
	{
		Welririx.CDR.Project.PlanningConditionChangeType ChangeType { get; set; }
		System.String ChangedBy { get; set; }
		System.DateTime ChangedDateTime { get; set; }
		System.String Comments { get; set; }
		IPlanningCondition PlanningCondition { get; set; }
		Welririx.CDR.Planning.IPlanningConditionStatus Status { get; set; }
	}
}
