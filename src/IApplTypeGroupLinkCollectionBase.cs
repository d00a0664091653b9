using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplTypeGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplTypeGroupLinkCollectionBase : IComponentCollection
	{
			int ApplicationType { get; set; }
			int FilterGroup { get; set; }
	}
}
