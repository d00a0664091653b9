
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectModelCharacteristic records as a collection.
	/// </summary>
	public interface IProjectModelCharacteristicCollection : IProjectModelCharacteristicCollectionBase
	{
	}
}
