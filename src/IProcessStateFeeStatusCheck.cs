
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateFeeStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateFeeStatusCheck : IProcessStateFeeStatusCheckBase
	{
	}
}
