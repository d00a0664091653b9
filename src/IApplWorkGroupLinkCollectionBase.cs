using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplWorkGroupLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplWorkGroupLinkCollectionBase : IComponentCollection
	{
		int ApplWorkGroup { get; set; }
		int WorkOccGroup { get; set; }
	}
}
