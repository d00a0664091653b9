using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationProcessState records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicationProcessStateCollectionBase : IComponentCollection
	{
			int ApplicationType { get; set; }
	}
}
