using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The InspectionDetailLog records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionDetailLogCollectionBase : IComponentCollection
	{
		int InspectionDetail { get; set; }
	}
}
