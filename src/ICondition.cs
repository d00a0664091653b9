using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Condition as callers see it.
	/// </summary>
	public interface ICondition : IConditionBase
	{
	}
}
