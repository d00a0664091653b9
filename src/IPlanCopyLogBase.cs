using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyLog record as callers see its stored fields.
	/// </summary>
	public interface IPlanCopyLogBase : IComponent
	{
	}
}
