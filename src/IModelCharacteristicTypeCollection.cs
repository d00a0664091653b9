
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ModelCharacteristicType records as a collection.
	/// </summary>
	public interface IModelCharacteristicTypeCollection : IModelCharacteristicTypeCollectionBase
	{
	}
}
