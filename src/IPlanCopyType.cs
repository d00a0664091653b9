
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A type of plan copy as callers see it.
	/// </summary>
	public interface IPlanCopyType : IPlanCopyTypeBase
	{
	}
}
