/*
 * Concrete collection of inspection-type-to-filter-group links; key columns, parent linkages and
 * filters all come from InspectionTypeGroupLinkCollectionBase, and both constructors only pass
 * through.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Class representing multiple InspectionTypeGroupLinks.
	/// </summary>
	[Serializable]
	public class InspectionTypeGroupLinkCollection : InspectionTypeGroupLinkCollectionBase, IInspectionTypeGroupLinkCollection
	{
		public InspectionTypeGroupLinkCollection() : base()
		{
		}

		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
