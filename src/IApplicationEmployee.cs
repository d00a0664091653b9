
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationEmployee as callers see it.
	/// </summary>
	public interface IApplicationEmployee : IApplicationEmployeeBase
	{
	}
}
