
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Department as callers see it.
	/// </summary>
	public interface IDepartment : IDepartmentBase
	{
	}
}
