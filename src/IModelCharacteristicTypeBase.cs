using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ModelCharacteristicType record as callers see its stored fields.
	/// </summary>
	public interface IModelCharacteristicTypeBase : IComponent
	{
			int ModelCharacteristicTypeKey { get; set; }
	}
}
