
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The SupervisorApproval records as a collection.
	/// </summary>
	public interface ISupervisorApprovalCollection : ISupervisorApprovalCollectionBase
	{
			int ProjectApplication { get; set; }
	}
}
