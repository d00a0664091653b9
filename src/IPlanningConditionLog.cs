using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanningConditionLog as callers see it.
	/// </summary>
	public interface IPlanningConditionLog : IPlanningConditionLogBase
	{
	}
}
