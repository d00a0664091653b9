using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Inspection as callers see it.
	/// </summary>
	public interface IInspection : IInspectionBase
	{
	}
}
