using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionCodeViolation records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionCodeViolationCollectionBase : IComponentCollection
	{
	}
}
