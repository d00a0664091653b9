using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Class representing multiple ApplWorkGroupLinks.
	/// </summary>
	[Serializable]
	public class ApplWorkGroupLinkCollection : ApplWorkGroupLinkCollectionBase, IApplWorkGroupLinkCollection
	{
		public ApplWorkGroupLinkCollection() : base()
		{
		}

		public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
