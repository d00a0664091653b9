using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A SupervisorApproval as callers see it.
	/// </summary>
	public interface ISupervisorApproval : ISupervisorApprovalBase
	{
	}
}
