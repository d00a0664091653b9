using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionCodeViolation as callers see it.
	/// </summary>
	public interface IInspectionCodeViolation : IInspectionCodeViolationBase
	{
	}
}
