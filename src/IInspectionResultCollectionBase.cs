using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionResult records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionResultCollectionBase : IComponentCodeCollection
	{
	}
}
