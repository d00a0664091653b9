using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanningCondition record as callers see its stored fields.
	/// </summary>
	public interface IPlanningConditionBase : IComponent
	{
		int PlanningConditionKey { get; set; }
	}
}
