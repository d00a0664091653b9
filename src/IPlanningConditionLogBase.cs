using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanningConditionLog record as callers see its stored fields.
	/// </summary>
	public interface IPlanningConditionLogBase : IComponent
	{
	}
}
