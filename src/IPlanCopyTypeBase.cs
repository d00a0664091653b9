using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A type of plan copy (PROJPLANCOPYTYPE) as callers see its stored fields.
	/// </summary>
	public interface IPlanCopyTypeBase : IComponentCode
	{
	}
}
