using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationDetailLog records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicationDetailLogCollectionBase : IComponentCollection
	{
		int ApplicationDetail { get; set; }
	}
}
