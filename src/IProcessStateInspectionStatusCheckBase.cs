using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateInspectionStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateInspectionStatusCheckBase : IComponent
	{
		IInspectionType InspectionType { get; set; }
	}
}
