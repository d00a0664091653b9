using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyLog as callers see it.
	/// </summary>
	public interface IPlanCopyLog : IPlanCopyLogBase
	{
	}
}
