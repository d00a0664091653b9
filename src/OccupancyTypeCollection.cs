using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Serializable pairs with the SerializationInfo constructor; dropping either breaks runtime
    /// serialization of this collection.
    /// </summary>
    [Serializable]
    public class OccupancyTypeCollection : OccupancyTypeCollectionBase, IOccupancyTypeCollection
    {
        /// <summary>
        /// Table name, key column and defaults are set by the base constructor.
        /// </summary>
        public OccupancyTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
        }

        public OccupancyTypeCollection()
        {
        }

        }
}
