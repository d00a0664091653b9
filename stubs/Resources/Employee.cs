// Stand-in for the employees module (Welririx.Resources): the employee records the project reads.
namespace Welririx.Resources
{
	/// <summary>An employee as the project reads one.</summary>
	public interface IEmployee
	{
		string EmployeeID { get; set; }
	}
}
