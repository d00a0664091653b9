using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Log records as a collection, with its criteria properties.
	/// </summary>
	public interface ILogCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
		int Review { get; set; }
	}
}
