using System;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// The ApplicationTypeCategoryCollection class is a collection class for ApplicationTypeCategory. Although you will normally not need to modify the ApplicationTypeCategoryBaseCollection class you can customize your business logic for this class by adding methods to this class.
    /// </summary>
    [Serializable()]
    public class ApplicationTypeCategoryCollection: ApplicationTypeCategoryCollectionBase, IApplicationTypeCategoryCollection 
    {
        /// <summary>
        /// Serialization constructor: the base constructor rebuilds the table name, key and ID
        /// columns and default values, so nothing more is needed here.
        /// </summary>
        public ApplicationTypeCategoryCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Custom business logic for the collection belongs in this class rather than in
        /// ApplicationTypeCategoryCollectionBase.
        /// </summary>
        public ApplicationTypeCategoryCollection():base()
        {
        }
    }
}
