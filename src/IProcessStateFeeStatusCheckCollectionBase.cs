using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateFeeStatusCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IProcessStateFeeStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { get; set; }
	}
}
