using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateStatusCheck as callers see it.
	/// </summary>
	public interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
	{
	}
}
