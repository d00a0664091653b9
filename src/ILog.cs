using System;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Log as callers see it.
	/// </summary>
	public interface ILog : ILogBase
	{
		String Comments { get; set; }
		ILogType LogType { get; set; }
		IProjectApplication ProjectApplication { get; set; }
		DateTime StartDateTime { get; set; }
		IEmployee StartedBy { get; set; }
	}
}
