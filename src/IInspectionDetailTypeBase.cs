using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetailType record as callers see its stored fields.
	/// </summary>
	public interface IInspectionDetailTypeBase : IComponent
	{
		int InspectionDetailTypeKey { get; set; }
	}
}
