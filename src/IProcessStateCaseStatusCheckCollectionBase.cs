using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateCaseStatusCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IProcessStateCaseStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheckKey { get; set; }
	}
}
