
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A group of model home characteristics as callers see it.
	/// </summary>
	public interface IModelCharacteristicGroup : IModelCharacteristicGroupBase
	{
	}
}
