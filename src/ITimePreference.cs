
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A time of day preferred for an inspection as callers see it.
	/// </summary>
	public interface ITimePreference : ITimePreferenceBase
	{
	}
}
