using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ModelCharacteristicType records as a collection, with its criteria properties.
	/// </summary>
	public interface IModelCharacteristicTypeCollectionBase : IComponentCollection
	{
	}
}
