using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A link of a work type to a filter group (PROJWORKTYPEGRPLINK) as callers see its stored fields.
	/// </summary>
	public interface IWorkTypeGroupLinkBase : ILinkComponent
	{
	}
}
