using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanningCondition records as a collection, with its criteria properties.
	/// </summary>
	public interface IPlanningConditionCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
