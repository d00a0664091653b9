using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopy as callers see it.
	/// </summary>
	public interface IPlanCopy : IPlanCopyBase
	{
	}
}
