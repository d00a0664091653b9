using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ConditionType record as callers see its stored fields.
	/// </summary>
	public interface IConditionTypeBase : IComponent
	{
		int ConditionTypeKey { get; set; }
			string Code { get; set; }
	}
}
