using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The WorkTypeGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IWorkTypeGroupLinkCollectionBase : IComponentCollection
	{
			int FilterGroup { set; get; }
	}
}
