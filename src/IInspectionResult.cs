using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionResult as callers see it.
	/// </summary>
	public interface IInspectionResult : IComponent
	{
	}
}
