
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProblemResolution as callers see it.
	/// </summary>
	public interface IProblemResolution : IProblemResolutionBase
	{
	}
}
