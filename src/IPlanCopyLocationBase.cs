using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyLocation record as callers see its stored fields.
	/// </summary>
	public interface IPlanCopyLocationBase : IComponentCode
	{
	}
}
