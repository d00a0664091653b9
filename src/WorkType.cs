using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// One of the work types that categorize project applications (code table PROJWORKTYPE).
	/// </summary>
	[Serializable]
	public class WorkType : WorkTypeBase, IWorkType
	{
		public WorkType() : base() { }

		public WorkType(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
