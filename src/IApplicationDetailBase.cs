using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetail record as callers see its stored fields.
	/// </summary>
	public interface IApplicationDetailBase : IComponent
	{
		int ApplicationDetailKey { get; set; }
	}
}
