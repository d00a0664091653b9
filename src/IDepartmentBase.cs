using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Department record as callers see its stored fields.
	/// </summary>
	public interface IDepartmentBase : IComponentCode
	{
	}
}
