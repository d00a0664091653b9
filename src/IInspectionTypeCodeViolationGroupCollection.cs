using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionTypeCodeViolationGroup records as a collection.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
	{
	}
}
