using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionDetailType records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionDetailTypeCollectionBase : IComponentCollection
	{
	}
}
