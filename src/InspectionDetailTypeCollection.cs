namespace Welririx.CDR.Project
{
    using System.Runtime.Serialization;
    
    /// <summary>
    /// This is the InspectionDetailTypeCollection class
    /// </summary>
    [System.Serializable]
    public class InspectionDetailTypeCollection : InspectionDetailTypeCollectionBase, IInspectionDetailTypeCollection
    {
        /// <summary>
        /// InspectionDetailTypeCollection constructor
        /// </summary>
        /// <param name="info">A SerializationInfo object.</param>
        /// <param name="context">A StreamingContext object.</param>
        public InspectionDetailTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// InspectionDetailTypeCollection constructor
        /// </summary>
        public InspectionDetailTypeCollection()
            : base()
        {
        }
    }
}
