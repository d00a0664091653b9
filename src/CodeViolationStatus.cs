using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A status of a code violation (PROJCODEVIOLSTATUS): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class CodeViolationStatus : CodeViolationStatusBase, ICodeViolationStatus
	{
		public CodeViolationStatus()
		{
		}

		public CodeViolationStatus(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
