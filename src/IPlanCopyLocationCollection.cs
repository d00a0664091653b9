
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyLocation records as a collection.
	/// </summary>
	public interface IPlanCopyLocationCollection : IPlanCopyLocationCollectionBase
	{
	}
}
