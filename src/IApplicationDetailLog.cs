using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetailLog as callers see it.
	/// </summary>
	public interface IApplicationDetailLog : IApplicationDetailLogBase
	{
		IApplicationDetail ApplicationDetail { get; set; }
		String DetailLastModifiedBy { get; set; }
		System.DateTime DetailLastModifiedDateTime { get; set; }
	}
}
