using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// Business object collection class for ProjectReviewAssignment objects.
    /// </summary>
    /// <remarks>ProjectReviewAssignment object contain five fields that uniquely identify each record.</remarks>    
    [Serializable()]
    public class ProjectReviewAssignmentCollection : ProjectReviewAssignmentCollectionBase, IProjectReviewAssignmentCollection
    {		
        /// <summary>
        /// Deserialization constructor; the base sets the table and columns again, since serialized
        /// state does not restore them.
        /// </summary>
        public ProjectReviewAssignmentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// The base registers the PROJRVWASSIGNMENT key and ID columns.
        /// </summary>
        public ProjectReviewAssignmentCollection() : base() { }
    }
}
