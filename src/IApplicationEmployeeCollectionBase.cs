using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationEmployee records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicationEmployeeCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
