using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicationType records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicationTypeCollectionBase : IComponentCollection
	{
	}
}
