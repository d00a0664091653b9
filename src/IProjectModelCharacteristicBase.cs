using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectModelCharacteristic record as callers see its stored fields.
	/// </summary>
	public interface IProjectModelCharacteristicBase : IComponent
	{
	}
}
