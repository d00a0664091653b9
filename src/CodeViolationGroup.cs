using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A group of code violations (PROJCODEVIOLGRP): adds nothing to its generated base.
	/// </summary>
	[Serializable]
	public class CodeViolationGroup : CodeViolationGroupBase, ICodeViolationGroup
	{
		public CodeViolationGroup()
		{
		}

		public CodeViolationGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
