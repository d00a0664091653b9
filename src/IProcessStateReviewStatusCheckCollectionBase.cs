using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProcessStateReviewStatusCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IProcessStateReviewStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { get; set; }
	}
}
