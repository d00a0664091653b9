
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectModelCharacteristic as callers see it.
	/// </summary>
	public interface IProjectModelCharacteristic : IProjectModelCharacteristicBase
	{
	}
}
