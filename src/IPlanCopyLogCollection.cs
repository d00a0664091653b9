
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyLog records as a collection.
	/// </summary>
	public interface IPlanCopyLogCollection : IPlanCopyLogCollectionBase
	{
		int PlanCopy { get; set; }
	}
}
