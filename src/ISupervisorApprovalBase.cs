using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A SupervisorApproval record as callers see its stored fields.
	/// </summary>
	public interface ISupervisorApprovalBase : IComponent
	{
	}
}
