namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	
	

	/// <summary>
	/// Collection Business Entity for PlanCopyReview.
	/// </summary>
	[Serializable()]
	public class PlanCopyReviewCollection : PlanCopyReviewCollectionBase, IPlanCopyReviewCollection
	{
		#region Constructors
        /// <summary>
        /// Create a new PlanCopyReviewCollection Collection
        /// </summary>
        public PlanCopyReviewCollection()
            :base()
        {

        }

        /// <summary>
        /// PlanCopyReviewCollection Serialization info constructor
        /// </summary>
        public PlanCopyReviewCollection(SerializationInfo info, StreamingContext context):base(info, context){}

        #endregion Constructors
	}


}
