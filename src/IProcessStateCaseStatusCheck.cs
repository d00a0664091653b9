
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateCaseStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateCaseStatusCheck : IProcessStateCaseStatusCheckBase
	{
		int ProcessStateCaseStatusCheckKey { get; set; }
			string CaseInfoStatus { get; set; }
	}
}
