using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ModelCharacteristicGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface IModelCharacteristicGroupCollectionBase : IComponentCodeCollection
	{
	}
}
