using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// One of the priorities of project applications (code table PROJPRIORITY).
	/// </summary>
	[Serializable]
	public class Priority : PriorityBase, IPriority
	{
		public Priority() : base() { }

		public Priority(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
