using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplWorkGroupLink records as a collection.
	/// </summary>
	public interface IApplWorkGroupLinkCollection : IApplWorkGroupLinkCollectionBase
	{
	}
}
