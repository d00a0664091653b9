using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateCaseStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateCaseStatusCheckBase : IComponent
	{
	}
}
