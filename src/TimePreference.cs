using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A time of day preferred for an inspection (PROJTIMEPREF): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class TimePreference : TimePreferenceBase, ITimePreference
	{
		public TimePreference()
		{
		}

		public TimePreference(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
