using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Class representing multiple ApplTypeGroupLinks.
	/// </summary>
	[Serializable()]
	public class ApplTypeGroupLinkCollection : ApplTypeGroupLinkCollectionBase, IApplTypeGroupLinkCollection
	{
		/// <exclude/>
		public ApplTypeGroupLinkCollection(): base()
		{
		}
		/// <exclude/>
		public ApplTypeGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
