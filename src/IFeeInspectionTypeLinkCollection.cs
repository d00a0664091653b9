using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeInspectionTypeLink records as a collection.
	/// </summary>
	public interface IFeeInspectionTypeLinkCollection : IFeeInspectionTypeLinkCollectionBase
	{
			Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);
		int InspectionType { get; set; }
	}
}
