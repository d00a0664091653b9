using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// An inspection result (PROJINSPRESULT) as callers see its stored fields.
	/// </summary>
	public interface IInspectionResultBase : IComponentCode
	{
	}
}
