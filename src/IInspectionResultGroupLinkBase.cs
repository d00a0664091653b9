using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionResultGroupLink record as callers see its stored fields.
	/// </summary>
	public interface IInspectionResultGroupLinkBase : ILinkComponent
	{
	}
}
