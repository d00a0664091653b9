using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationDetail records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicationDetailCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
