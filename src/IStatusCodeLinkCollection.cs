using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The StatusCodeLink records as a collection.
	/// </summary>
	public interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
	{
			int ApplicationTypeKey { get; set; }
		Result CloneApplicationTypeStatusCode(int newAppKey);
	}
}
