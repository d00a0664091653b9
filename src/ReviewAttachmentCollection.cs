using System;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A collection class for ReviewAttachment.
	/// This class is automatically generated.  Changes to this file will be lost however any changes to non-ReviewAttachmentCollectionBase classes will remain.
	/// </summary>
	[Serializable()]
	public class ReviewAttachmentCollection : ReviewAttachmentCollectionBase, IReviewAttachmentCollection
	{

    
        #region Constructors

        /// <summary>
        /// Class Constructor
        /// </summary>
        public ReviewAttachmentCollection() : base()
        {
        }

        #region Custom Serialization

        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ReviewAttachmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)           { }
        #endregion

        #endregion ////////////// Constructors

	}
}
