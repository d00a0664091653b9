using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionType as callers see it.
	/// </summary>
	public interface IInspectionType : IInspectionTypeBase
	{
	}
}
