using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanningCondition records as a collection.
	/// </summary>
	public interface IPlanningConditionCollection : IPlanningConditionCollectionBase
	{
	}
}
