
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanningConditionLog records as a collection.
	/// </summary>
	public interface IPlanningConditionLogCollection : IPlanningConditionLogCollectionBase
	{
	}
}
