using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectModelCharacteristic records as a collection, with its criteria properties.
	/// </summary>
	public interface IProjectModelCharacteristicCollectionBase : IComponentCollection
	{
	}
}
