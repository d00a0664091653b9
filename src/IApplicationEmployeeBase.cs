using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationEmployee record as callers see its stored fields.
	/// </summary>
	public interface IApplicationEmployeeBase : IComponent
	{
	}
}
