using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateConditionStatusCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IProcessStateConditionStatusCheckCollectionBase : IComponentCollection
	{
		System.Int32 ProcessStateStatusCheck { get; set; }
	}
}
