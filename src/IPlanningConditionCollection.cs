
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanningCondition records as a collection.
	/// </summary>
	public interface IPlanningConditionCollection : IPlanningConditionCollectionBase
	{
		Welririx.Core.Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where);
	}
}
