using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopy record as callers see its stored fields.
	/// </summary>
	public interface IPlanCopyBase : IComponent
	{
		CopyStatus CopyStatus { get; set; }
		int PlanCopyKey { get; set; }
	}
}
