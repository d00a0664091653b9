
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EmployeeCapacity as callers see it.
	/// </summary>
	public interface IEmployeeCapacity : IEmployeeCapacityBase
	{
	}
}
