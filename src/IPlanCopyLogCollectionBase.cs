using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyLog records as a collection, with its criteria properties.
	/// </summary>
	public interface IPlanCopyLogCollectionBase : IComponentCollection
	{
		int PlanCopy { get; set; }
	}
}
