using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionType record as callers see its stored fields.
	/// </summary>
	public interface IInspectionTypeBase : IComponent
	{
		int InspectionTypeKey { get; set; }
	}
}
