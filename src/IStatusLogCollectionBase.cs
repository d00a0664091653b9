using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The StatusLog records as a collection, with its criteria properties.
	/// </summary>
	public interface IStatusLogCollectionBase : IComponentCollection
	{
	}
}
