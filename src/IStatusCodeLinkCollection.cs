using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The StatusCodeLink records as a collection.
	/// </summary>
	public interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
	{
	}
}
