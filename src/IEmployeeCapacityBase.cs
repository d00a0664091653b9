using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A EmployeeCapacity record as callers see its stored fields.
	/// </summary>
	public interface IEmployeeCapacityBase : IComponentCode
	{
	}
}
