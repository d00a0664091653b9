using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionType records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionTypeCollectionBase : IComponentCollection
	{
			int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}
}
