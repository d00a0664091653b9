/*
 * Declares a planning condition as callers see it: title and text, type, department, status with
 * who set it and when, milestone and inheritance rules, effective dates, building, planning and
 * project auto-status formulas, and its origin and parent.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanningCondition as callers see it.
	/// </summary>
	public interface IPlanningCondition : IPlanningConditionBase
	{
		/// <summary>
		/// Takes both the old and the new status key and reports through a Result.
		/// </summary>
		Welririx.Core.Result UpdateStatus(int oldStatusKey, int newStatusKey);
		Result AddPlanningCondition();
		Welririx.Core.IEventHandler BuildingAutoStatusFormula { get; set; }
		/// <summary>
		/// Checks against a product family and key, answering with a bool rather than a Result.
		/// </summary>
		bool CheckInheritance(CDRProductFamily prodFam, int key);
		string ConditionText { get; set; }
		string ConditionTitle { get; set; }
		ConditionTypeEnum ConditionType { get; set; }
		Welririx.CDR.Planning.IPlanningConditionMilestoneRule DefferredMilestone { get; set; }
		Welririx.CDR.Planning.IPlanningConditionDepartment Department { get; set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool HasConditionTextChanged { get; set; }
		Welririx.CDR.Planning.IPlanningConditionInheritanceRule InheritanceRule { get; set; }
		/// <summary>
		/// Getter only, unlike the origin and parent fields below, which callers may set.
		/// </summary>
		bool IsInheritedCondition { get; }
		System.DateTime MilestoneDate { get; set; }
		Welririx.CDR.Planning.IPlanningConditionMilestoneRule MilestoneRule { get; set; }
		/// <summary>
		/// Origin and parent each pair an application key with a product family.
		/// </summary>
		int OriginApplicationKey { get; set; }
		Welririx.CDR.CDRProductFamily OriginCDRType { get; set; }
		int ParentApplicationKey { get; set; }
		Welririx.CDR.CDRProductFamily ParentCDRType { get; set; }
		Welririx.Core.IEventHandler PlanningAutoStatusFormula { get; set; }
		int PlanningConditionNumber { get; set; }
		Welririx.CDR.Planning.IPlanningConditionType PlanningConditionType { get; set; }
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		Welririx.Core.IEventHandler ProjectAutoStatusFormula { get; set; }
		Welririx.CDR.Planning.IPlanningConditionStatus Status { get; set; }
		string StatusBy { get; set; }
		System.DateTime StatusDate { get; set; }
	}
}
