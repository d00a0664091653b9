using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetail record as callers see its stored fields.
	/// </summary>
	public interface IInspectionDetailBase : IComponent
	{
		int InspectionDetailKey { get; set; }
	}
}
