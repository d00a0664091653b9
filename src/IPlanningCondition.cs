using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanningCondition as callers see it.
	/// </summary>
	public interface IPlanningCondition : IPlanningConditionBase
	{
	}
}
