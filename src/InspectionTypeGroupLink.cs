using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class defines the InspectionTypeGroupLink (an inspection type in a filter group); it adds nothing to InspectionTypeGroupLinkBase.
	/// </summary>
	[Serializable]
	public class InspectionTypeGroupLink : InspectionTypeGroupLinkBase, IInspectionTypeGroupLink
	{
		public InspectionTypeGroupLink()
		{
		}

		public InspectionTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
