using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationDetailType records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicationDetailTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}
}
