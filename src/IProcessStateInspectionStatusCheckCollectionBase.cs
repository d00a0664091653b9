using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateInspectionStatusCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IProcessStateInspectionStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { get; set; }
	}
}
