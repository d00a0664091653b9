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
		/// <summary>
		/// Both filter group columns link to PROJFILTERGRP, so the owning filter group's lineage would
		/// bind both; the owner sets the one it means (ApplWorkGroup or WorkOccGroup) instead.
		/// </summary>
		public ApplWorkGroupLinkCollection() : base()
		{
			this.UseParentLineage = false;
		}

		public ApplWorkGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.UseParentLineage = false;
		}
	}
}
