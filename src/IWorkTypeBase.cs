using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A WorkType record as callers see its stored fields.
	/// </summary>
	public interface IWorkTypeBase : IComponentCode
	{
	}
}
