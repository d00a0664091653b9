using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Condition record as callers see its stored fields.
	/// </summary>
	public interface IConditionBase : IComponent
	{
		int ConditionKey { get; set; }
	}
}
