using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The SupervisorApproval records as a collection, with its criteria properties.
	/// </summary>
	public interface ISupervisorApprovalCollectionBase : IComponentCollection
	{
	}
}
