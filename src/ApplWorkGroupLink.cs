using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class defines the ApplWorkGroupLink (an application filter group linked to a work and occupancy filter group); it adds nothing to ApplWorkGroupLinkBase.
	/// </summary>
	[Serializable]
	public class ApplWorkGroupLink : ApplWorkGroupLinkBase, IApplWorkGroupLink
	{
		public ApplWorkGroupLink()
		{
		}

		public ApplWorkGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
