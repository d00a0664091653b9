/*
 * Adds to the StatusLog contract the fields callers read and set: the application, its status and
 * process state, who set it, when, and comments.
 */
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A StatusLog as callers see it.
	/// </summary>
	public interface IStatusLog : IStatusLogBase
	{
		string Comments { get; set; }
		bool IsComputerGenerated { get; set; }
		IApplicationProcessState ProcessState { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		IProjectStatusCode ProjectApplicationStatus { get; set; }
		IEmployee StatusBy { get; set; }
		System.DateTime StatusDateTime { get; set; }
	}
}
