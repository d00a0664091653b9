using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class defines the WorkTypeGroupLink (a work type in a filter group); it adds nothing to WorkTypeGroupLinkBase.
	/// </summary>
	[Serializable]
	public class WorkTypeGroupLink : WorkTypeGroupLinkBase, IWorkTypeGroupLink
	{
		public WorkTypeGroupLink()
		{
		}

		public WorkTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
