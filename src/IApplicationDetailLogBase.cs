using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetailLog record as callers see its stored fields.
	/// </summary>
	public interface IApplicationDetailLogBase : IComponent
	{
	}
}
