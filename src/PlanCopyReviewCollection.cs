namespace Welririx.CDR.Project
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	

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
