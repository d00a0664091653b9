using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A group of model home characteristics (MODELCHARACTERISTICGROUP) as callers see its stored fields.
	/// </summary>
	public interface IModelCharacteristicGroupBase : IComponentCode
	{
	}
}
