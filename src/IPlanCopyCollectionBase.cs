using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopy records as a collection, with its criteria properties.
	/// </summary>
	public interface IPlanCopyCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
