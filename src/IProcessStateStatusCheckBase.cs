using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProcessStateStatusCheck record as callers see its stored fields.
	/// </summary>
	public interface IProcessStateStatusCheckBase : IComponent
	{
	}
}
