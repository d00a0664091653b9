/*
 * Project status code collection that adds no members of its own; both constructors, including the
 * deserialization one, hand everything to the base collection.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CDR.Project
{
    [Serializable]
    public class ProjectStatusCodeCollection : ProjectStatusCodeCollectionBase, 
         IProjectStatusCodeCollection, 
         IXmlSerializable
    {
        #region Constructors
        public ProjectStatusCodeCollection()
            : base()
        {
        } 

        public ProjectStatusCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info,context)
        {
            
        }

        #endregion

    }
}
