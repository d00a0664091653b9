using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A type of plan copy (PROJPLANCOPYTYPE): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class PlanCopyType : PlanCopyTypeBase, IPlanCopyType
	{
		public PlanCopyType()
		{
		}

		public PlanCopyType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
