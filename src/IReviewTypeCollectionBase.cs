using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ReviewType records as a collection, with its criteria properties.
	/// </summary>
	public interface IReviewTypeCollectionBase : IComponentCollection
	{
			int AddOnProcessState { get; set; }
		int ApplicationType { get; set; }
	}
}
