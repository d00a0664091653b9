using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateConditionStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateConditionStatusCheckBase : IComponent
	{
	}
}
