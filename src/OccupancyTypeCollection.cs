/*
 * Concrete, serializable occupancy type collection; its table, CODE key and field handling all
 * come from the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
    [Serializable]
    public class OccupancyTypeCollection : OccupancyTypeCollectionBase, IOccupancyTypeCollection
    {
        /// <summary>
        /// Deserialization path; the base constructor also resets every field to its default.
        /// </summary>
        public OccupancyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
        }

        public OccupancyTypeCollection()
        {
        }

        }
}
