using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ProjectModelCharacteristic records as a collection.
	/// </summary>
	public interface IProjectModelCharacteristicCollection : IProjectModelCharacteristicCollectionBase
	{
	}
}
