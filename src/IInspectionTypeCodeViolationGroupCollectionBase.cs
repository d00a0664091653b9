using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionTypeCodeViolationGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupCollectionBase : IComponentCollection
	{
	}
}
