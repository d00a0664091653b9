using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A InspectionTypeGroupLink record as callers see its stored fields.
	/// </summary>
	public interface IInspectionTypeGroupLinkBase : ILinkComponent
	{
	}
}
