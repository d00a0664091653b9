
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ModelCharacteristicType as callers see it.
	/// </summary>
	public interface IModelCharacteristicType : IModelCharacteristicTypeBase
	{
			int ModelCharacteristicTypeKey { get; set; }
	}
}
