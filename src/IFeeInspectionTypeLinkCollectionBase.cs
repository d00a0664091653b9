using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The FeeInspectionTypeLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IFeeInspectionTypeLinkCollectionBase : IComponentCollection
	{
			int FeeType { get; set; }
	}
}
