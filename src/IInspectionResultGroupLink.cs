
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionResultGroupLink as callers see it.
	/// </summary>
	public interface IInspectionResultGroupLink : IInspectionResultGroupLinkBase
	{
	}
}
