/*
 * Adds only constructors to the shared collection base: one rebuilds from serialized data, the
 * other creates an empty collection with parent lineage turned off.
 */
using System;

namespace Welririx.CDR.Project
{
    [Serializable]
    public class ParentChildRelationshipCollection : ParentChildRelationshipCollectionBase, IParentChildRelationshipCollection
    {
        /// <summary>
        /// Used by deserialization; the base constructor sets up the table, key columns and
        /// linkages again.
        /// </summary>
        public ParentChildRelationshipCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public ParentChildRelationshipCollection()
            : base()
        {
            this.UseParentLineage = false;
        }


    } //end of class
} //end of namespace
