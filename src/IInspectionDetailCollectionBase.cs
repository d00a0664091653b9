using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionDetail records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionDetailCollectionBase : IComponentCollection
	{
		int InspectionDetailType { get; set; }
	}
}
