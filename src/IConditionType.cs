using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ConditionType as callers see it.
	/// </summary>
	public interface IConditionType : IConditionTypeBase
	{
	}
}
