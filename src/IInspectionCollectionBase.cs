using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Inspection records as a collection, with its criteria properties.
	/// </summary>
	public interface IInspectionCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
