
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyType records as a collection.
	/// </summary>
	public interface IPlanCopyTypeCollection : IPlanCopyTypeCollectionBase
	{
	}
}
