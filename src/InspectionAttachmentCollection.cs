namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Collection of InspectionAttachment Objects
    /// </summary>
    [Serializable]
    public class InspectionAttachmentCollection : InspectionAttachmentCollectionBase, IInspectionAttachmentCollection
    {
        /// <summary>
        /// Constructor for InspectionAttachmentCollection Class
        /// </summary>
        /// <param name ="info">The serialization info.</param>
        /// <param name ="context">The serialization context.</param>
        public InspectionAttachmentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Constructor for InspectionAttachmentCollection Class
        /// </summary>
        public InspectionAttachmentCollection()
        {
        }
    }
}
