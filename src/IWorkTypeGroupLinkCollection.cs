using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The WorkTypeGroupLink records as a collection.
	/// </summary>
	public interface IWorkTypeGroupLinkCollection : IWorkTypeGroupLinkCollectionBase
	{
	}
}
