using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProblemResolution record as callers see its stored fields.
	/// </summary>
	public interface IProblemResolutionBase : IComponentCode
	{
	}
}
