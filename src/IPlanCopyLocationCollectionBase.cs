using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The PlanCopyLocation records as a collection, with its criteria properties.
	/// </summary>
	public interface IPlanCopyLocationCollectionBase : IComponentCodeCollection
	{
	}
}
