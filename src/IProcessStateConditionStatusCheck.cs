
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateConditionStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateConditionStatusCheck : IProcessStateConditionStatusCheckBase
	{
	}
}
