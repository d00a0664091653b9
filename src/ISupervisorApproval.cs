
/*
 * Adds the SupervisorApproval fields callers use: approval type, approving user, comments, and the
 * linked application, fee payment and account change log.
 */
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A SupervisorApproval as callers see it.
	/// </summary>
	public interface ISupervisorApproval : ISupervisorApprovalBase
	{
		Welririx.CDR.Project.SupervisorOverType ApprovalType { get; set; }
		IApplicationAccountChangeLog ApplicationAccountChangeLog { get; set; }
		string Comments { get; set; }
		Welririx.CDR.IFeePayment FeePayment { get; set; }
		Welririx.CDR.Project.IProjectApplication ProjectApplication { get; set; }
		Welririx.Core.AccessControl.IAccessUser Supervisor { get; set; }
	}
}
