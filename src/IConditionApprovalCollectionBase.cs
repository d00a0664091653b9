using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ConditionApproval records as a collection, with its criteria properties.
	/// </summary>
	public interface IConditionApprovalCollectionBase : IComponentCodeCollection
	{
	}
}
