using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Log record as callers see its stored fields.
	/// </summary>
	public interface ILogBase : IComponent
	{
	}
}
