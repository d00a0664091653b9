/*
 * Serializable collection class that takes its table mapping and behaviour from the generated base
 * and adds only the two constructors.
 */
using System;

namespace Welririx.CDR.Project
{
    [Serializable()]
    public class OccupancyTypeGroupLinkCollection : OccupancyTypeGroupLinkCollectionBase, IOccupancyTypeGroupLinkCollection
    {

        public OccupancyTypeGroupLinkCollection() : base() { }

        public OccupancyTypeGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}
