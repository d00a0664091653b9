
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A PlanCopyLocation as callers see it.
	/// </summary>
	public interface IPlanCopyLocation : IPlanCopyLocationBase
	{
	}
}
