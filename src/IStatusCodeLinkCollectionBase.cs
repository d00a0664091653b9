using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The StatusCodeLink records as a collection, with its criteria properties.
	/// </summary>
	public interface IStatusCodeLinkCollectionBase : IComponentCollection
	{
			int ApplicationTypeKey { get; set; }
	}
}
