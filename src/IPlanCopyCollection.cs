
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopy records as a collection.
	/// </summary>
	public interface IPlanCopyCollection : IPlanCopyCollectionBase
	{
		int ProjectApplication { get; set; }
	}
}
