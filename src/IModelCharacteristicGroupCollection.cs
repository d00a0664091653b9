
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ModelCharacteristicGroup records as a collection.
	/// </summary>
	public interface IModelCharacteristicGroupCollection : IModelCharacteristicGroupCollectionBase
	{
	}
}
