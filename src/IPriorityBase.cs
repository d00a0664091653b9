using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Priority record as callers see its stored fields.
	/// </summary>
	public interface IPriorityBase : IComponentCode
	{
	}
}
