using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanningConditionLog records as a collection, with its criteria properties.
	/// </summary>
	public interface IPlanningConditionLogCollectionBase : IComponentCollection
	{
		int PlanningCondition { get; set; }
	}
}
