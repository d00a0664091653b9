using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateStatusCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IProcessStateStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessState { get; set; }
	}
}
