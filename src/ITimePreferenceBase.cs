using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A time of day preferred for an inspection (PROJTIMEPREF) as callers see its stored fields.
	/// </summary>
	public interface ITimePreferenceBase : IComponentCode
	{
	}
}
