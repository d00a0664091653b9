/*
 * Links a plan copy to a review and persists that link. AssignReview and ReassignReviewer copy the
 * review's assigned reviewer onto the plan copy, then save the link: AssignReview through Add,
 * ReassignReviewer through Update. ReassignReviewPlanCopy moves the reviewer and location from an
 * old copy to an unassigned active new copy, then points this link at the new copy and saves it.
 * Add, Update and Delete each wrap the matching base operation in a named transaction, committing
 * on success and rolling back otherwise.
 */
namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	

	/// <summary>
	/// Business Entity for PlanCopyReview.
	/// </summary>
	[Serializable()]
	public class PlanCopyReview : PlanCopyReviewBase, IPlanCopyReview
	{
		#region Constructors
		/// <summary>
		/// PlanCopyReview default Constructor
		/// </summary>
		public PlanCopyReview()
		{
				    
		}
        
		
		/// <summary>
		/// PlanCopyReview Serialization info constructor
		/// </summary>
		public PlanCopyReview(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion Constructors
		
			
		#region Methods
        /// <summary>
        /// Assigns a PlanCopyReview To Reviewer 
        /// </summary>
        /// <returns>The Status of the Operation</returns>
        public Result AssignReview()
        {	
            Result r = Result.Success;

            ((IPlanCopy)this.PlanCopy).Reviewer = ((IReview)this.Review).AssignedTo;

            // The reviewer is set on the plan copy before the insert, and the insert's outcome is
            // folded into r.
            r += Add();

            return r;
        }
		
		
        /// <summary>
		/// method to Reassign a PlanCopy to the originally assigned Reviewer if over ridden.
        /// </summary>
        /// <returns>The Status of the Operation</returns>
        public Result ReassignReviewer()
        {
			Result r = Result.Success;
			
			((IPlanCopy)this.PlanCopy).Reviewer = ((IReview)this.Review).AssignedTo;
			
			// This uses Update rather than Add, so the link row must already exist.
			r += Update();
			
			return r;
		}
		
		
		/// <summary>
		/// method to Re-assign a Review's PlanCopy to a Reviewer that is not the current Reviewer.
        /// </summary>
        /// <returns>The Status of the Operation</returns>
        public Result ReassignReviewPlanCopy(IPlanCopy oldPlanCopy, IPlanCopy newPlanCopy, IPlanCopyLocation movePlanCopyLocation)
        {
		Result r = Result.Success;

			if (oldPlanCopy != null && newPlanCopy != null)
			{
				if (((IPlanCopyBase)newPlanCopy).CopyStatus == CopyStatus.Active)
				{
					// A reviewer ID that is empty or a single space counts as unassigned, so only
					// such a copy can receive the reviewer.
					if (((IPlanCopy)newPlanCopy).Reviewer.EmployeeID.Length == 0 || ((IPlanCopy)newPlanCopy).Reviewer.EmployeeID == " ")
					{
						// The old copy must hold a real reviewer. For example, old "E1" and new ""
						// give the new copy "E1" and the old location, while the old copy moves to
						// movePlanCopyLocation with an empty ID.
						if (((IPlanCopy)oldPlanCopy).Reviewer.EmployeeID.Length > 0 && ((IPlanCopy)oldPlanCopy).Reviewer.EmployeeID != " ")
						{
							((IPlanCopy)newPlanCopy).Reviewer.EmployeeID = ((IPlanCopy)oldPlanCopy).Reviewer.EmployeeID;
							((IPlanCopy)newPlanCopy).CurrentLocation = ((IPlanCopy)oldPlanCopy).CurrentLocation;
							((IPlanCopy)newPlanCopy).CurrentLocationDateTime = System.DateTime.Now;
							((IPlanCopy)newPlanCopy).CopyStatusDateTime = System.DateTime.Now;

							((IPlanCopy)oldPlanCopy).CurrentLocation = movePlanCopyLocation;
							((IPlanCopy)oldPlanCopy).CurrentLocationDateTime = System.DateTime.Now;
							((IPlanCopy)oldPlanCopy).CopyStatusDateTime = System.DateTime.Now;
							((IPlanCopy)oldPlanCopy).Reviewer.EmployeeID = "";

							
							if (r.IsSuccess)
							{
								// The checkout swap runs only after both copies have been changed
								// in memory.
								r += newPlanCopy.SwapReviewerPlanCopyCheckOut(oldPlanCopy);
							}

							if (r.IsSuccess)
							{
								// This link is repointed before Update, so the saved row
								// references the new copy.
								this.PlanCopy = newPlanCopy;
								r += Update();
							}
						}
					}
				}
			}
			// If any guard fails, nothing is changed and r is returned as it was set at the start.
			return r;
		}

        #endregion Methods
			
			
		#region Basic
			        
		/// <summary>
		/// PlanCopyReview.Add Method
		/// </summary>
		public override Result Add()
		{
			Result r = Result.Success;
			// The same transaction name is passed to begin, commit and rollback.
			r = base.BeginTransaction("A_1092_6543");
			if (r.IsSuccess)
			{
				try
				{
					// r is replaced by the insert's result, so only that outcome decides whether
					// to commit.
					r = base.AddInternal();

					#region audit

					#endregion

					if (r.IsSuccess)
					{
						r = base.CommitTransaction("A_1092_6543");
					}
					else
					{
						// The rollback result is added to the failure and does not replace it.
						r += base.RollBackTransaction("A_1092_6543");
					}
				}
				catch ( Exception ex )
				{
					r += base.RollBackTransaction("A_1092_6543");
					// On an exception, the transaction is rolled back and error 2031, carrying the
					// exception, is added.
					r += new Result( 2031, ResultSeverity.Error, ex );
				}
			}

			return r;   
		}


		/// <summary>
		/// PlanCopyReview.Update Method
		/// </summary>
		public override Result Update()
		{
			Result r = Result.Success;
			r = base.BeginTransaction("U_1092_6543");
			if (r.IsSuccess)
			{
				try
				{
					r = base.UpdateInternal();

					#region audit

					#endregion

					if (r.IsSuccess)
					{
						r = base.CommitTransaction("U_1092_6543");
					}
					else
					{
						r += base.RollBackTransaction("U_1092_6543");
					}
				}
				catch ( Exception ex )
				{
					r += base.RollBackTransaction("U_1092_6543");
					// Update follows the same pattern and reports an exception as error 2032.
					r += new Result( 2032, ResultSeverity.Error, ex );
				}
			}

			return r;
		}


		/// <summary>
		/// PlanCopyReview.Delete Method
		/// </summary>
		public override Result Delete()
		{
			Result r = Result.Success;
			r = base.BeginTransaction("D_1092_6543");
			if (r.IsSuccess)
			{
				try
				{
					r = base.DeleteInternal();

					#region audit

					#endregion

					if (r.IsSuccess)
					{
						r = base.CommitTransaction("D_1092_6543");
					}
					else
					{
						r += base.RollBackTransaction("D_1092_6543");
					}
				}
				catch ( Exception ex )
				{
					r += base.RollBackTransaction("D_1092_6543");
					// Delete follows the same pattern and reports an exception as error 2033.
					r += new Result( 2033, ResultSeverity.Error, ex );
				}
			}

			return r;
		}

		#endregion Basic
	}

}
