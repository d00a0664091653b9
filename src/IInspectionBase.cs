using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Inspection record as callers see its stored fields.
	/// </summary>
	public interface IInspectionBase : IComponent
	{
		System.Int32 InspectionKey { get; set; }
		IInspectionType InspectionType { get; set; }
	}
}
