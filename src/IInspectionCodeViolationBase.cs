using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionCodeViolation record as callers see its stored fields.
	/// </summary>
	public interface IInspectionCodeViolationBase : IComponent
	{
	}
}
