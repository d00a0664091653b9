using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionDetailLog record as callers see its stored fields.
	/// </summary>
	public interface IInspectionDetailLogBase : IComponent
	{
	}
}
