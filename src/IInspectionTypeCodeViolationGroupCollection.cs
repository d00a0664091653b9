using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionTypeCodeViolationGroup records as a collection.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
	{
			Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey );
		int InspectionType { get; set; }
	}
}
