using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectModelCharacteristic records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectModelCharacteristicCollectionBase : IComponentCollection
	{
		int Model { get; set; }
		int ModelCharacteristicType { get; set; }
	}
}
