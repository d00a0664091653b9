using System;
using System.Runtime.Serialization;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// Represents a collection class for the Component : PROJPROCSTATECHKREVIEW.
    /// </summary>
	[Serializable()]    
	public class ProcessStateReviewStatusCheckCollection : ProcessStateReviewStatusCheckCollectionBase, IProcessStateReviewStatusCheckCollection
	{
        #region Constructors and Init

        /// <summary>
        /// Constructor invoked by the Serialization constructor
        /// </summary>
        public ProcessStateReviewStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
		}
        /// <summary>
        /// Default constructor.
        /// </summary>
		public ProcessStateReviewStatusCheckCollection() : base()
		{
		}
		#endregion

	}
}
