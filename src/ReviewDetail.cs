using System;
using System.Runtime.Serialization;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// The <see cref="ReviewDetail"/> implements business behavior. This business object represents data stored in 
    /// the PROJREVIEWDETAIL table.
    /// <para>
    /// <b>Component Name:</b> ReviewDetail <br></br>
    /// <b>Namespace:</b> Welririx.CDR.Project <br></br>
    /// <b>Welririx Release:</b> 8.4.0.1510
    /// </para>
    /// </summary>
    [Serializable]
    public class ReviewDetail : ReviewDetailBase, IReviewDetail
    {
		#region Serialization/deserialization Constructor
        /// <summary>
        /// The deserialization constructor.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">The streaming context.</param>
        public ReviewDetail(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion
        #region Construction
        /// <summary>
        /// The default constructor.
        /// </summary>		
        public ReviewDetail() 
        {
        }
        #endregion

		/// <summary>
		/// Gets the log label; setting it has no effect.
		/// </summary>
		public string LogLabel 
		{
			// The label is fixed. Assigning a value is accepted so callers that set it do not
			// fail, but the value is discarded.
			get { return "Log"; }
			set { return; }
		}
        
		/// <summary>
		/// Adds the project review detail.
		/// </summary>
		/// <returns>A Result with the outcome of adding the project review detail.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewDetail()
        {
            Result returnResult = Result.Success;
	        // This only forwards to Add, so the log row and transaction handling apply here too.
	        returnResult = Add();
            return returnResult;
        }
		/// <summary>
		/// Updates the project review detail.
		/// </summary>
		/// <returns>A Result with the outcome of updating the project review detail.</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewDetail()
        {
            Result returnResult = Result.Success;
	        // This only forwards to Update, so every call also writes a log row.
	        returnResult = Update();
            return returnResult;
        }
		/// <summary>
		/// Add the project review detail.
		/// </summary>
		/// <returns>A Result with the outcome of adding the project review detail.</returns>
        ///<exclude/>
        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("A_1092_3938");
            if(result.IsSuccess)
            {
                try
                {
                    ///////////////////////
					// Call base Add method to do most of the work
                    ///////////////////////
                    result = AddInternal();

                    // The log row is written only after the detail insert succeeds, because it
                    // needs the new ReviewDetailKey. A failed log insert rolls the detail back
                    // too.
                    if(result.IsSuccess)
                    {
                        ///////////////////////
                        // We should also add a child LOG audit record.
                        ///////////////////////
                        IReviewDetailLog newReviewDetailLog = (IReviewDetailLog)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewDetailLog", null, UserInfo);                        
                        // Each log row records who made the change and when, taken from the server
                        // clock rather than the client.
                        newReviewDetailLog.ReviewDetail.ReviewDetailKey = ReviewDetailKey;
                        newReviewDetailLog.DetailLastModifiedBy = UserInfo.UserName;
                        newReviewDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        result += newReviewDetailLog.Add();
                    }
                    
                    if(result.IsSuccess)
                    {
                        // Commit and rollback must use the same transaction name passed to
                        // BeginTransaction, or the pair will not match.
                        result = CommitTransaction("A_1092_3938");
                    }
                    else
                    {
                        result += RollBackTransaction("A_1092_3938");
                    }
                }
                catch(Exception exc)
                {
                    // Any exception rolls back both the detail and its log row, so neither is kept
                    // without the other.
                    result += RollBackTransaction("A_1092_3938");
                    result += new Result(2031, ResultSeverity.Error, exc);
                }
            }
            return result;
        }
		/// <summary>
		/// Update the project review detail.
		/// </summary>
		/// <returns>A Result with the outcome of updating the project review detail.</returns>
        ///<exclude/>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1092_3938");
            if(result.IsSuccess)
            {
                try
                {
                    ///////////////////////
					// Call base Update method to do most of the work
                    ///////////////////////
                    result = UpdateInternal();

                    // Every successful update adds a new log row rather than editing an existing
                    // one, so the log grows by one row per save.
                    if(result.IsSuccess)
                    {
                        ///////////////////////
                        // We should also add a child LOG audit record.
                        ///////////////////////
                        IReviewDetailLog newReviewDetailLog = (IReviewDetailLog)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewDetailLog", null, UserInfo);                        
                        newReviewDetailLog.ReviewDetail.ReviewDetailKey = ReviewDetailKey;
                        newReviewDetailLog.DetailLastModifiedBy = UserInfo.UserName;
                        newReviewDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        result += newReviewDetailLog.Add();
                    }
                    
                    if(result.IsSuccess)
                    {
                        result = CommitTransaction("U_1092_3938");
                    }
                    else
                    {
                        // The log insert and the detail update share one transaction, so a failed
                        // log write also undoes the update.
                        result += RollBackTransaction("U_1092_3938");
                    }
                }
                catch(Exception exc)
                {
                    // On an exception the update is rolled back and error 2032 is appended to the
                    // returned result.
                    result += RollBackTransaction("U_1092_3938");
                    result += new Result(2032, ResultSeverity.Error, exc);
                }
            }
	        return result;
        }
		/// <summary>
		/// Delete the project review detail.
		/// </summary>
		/// <returns>A Result with the outcome of deleting the project review detail.</returns>
        ///<exclude/>
        public override Result Delete()
        {
	        Result result = Result.Success;
            result = BeginTransaction("D_1092_3938");
            if(result.IsSuccess)
            {
                try
                {
                    /////////////////////////
                    // Do extensibility checks.
                    /////////////////////////
					ArrayList list = new ArrayList();
					AgencyPageExtensionColl pageExtnColl = null;
					IEnhancedComponent extnComponent = null;


					// Extension lookup runs only when the detail type names a class. An empty
					// class name skips the extension step entirely.
					if(this.ReviewDetailType.ClassName.Length > 0)
					{
						list.Add (this.ReviewDetailType.ClassName);
					}


					if(list.Count > 0)
					{
						result = ServerApplication.GetPageExtensionCollection(list, ref pageExtnColl);

						// Only the first matching page extension is used, and only when it names a
						// child component to create.
						if (pageExtnColl != null && pageExtnColl.List.Count > 0 &&
							pageExtnColl[0].ChildMoniker.Length>0)
						{
							extnComponent = (IEnhancedComponent)ServerApplication.NewComponent(pageExtnColl[0].ChildMoniker, null, UserInfo);
							if (extnComponent != null)
							{
								extnComponent.ChildProperty = pageExtnColl[0].ChildProperty;
								extnComponent.ParentProperty = pageExtnColl[0].ParentProperty;

								// The extension is loaded by this detail's key through the parent
								// and child properties set above. A no-data result means there is
								// nothing to delete and is not treated as a failure.
								result = extnComponent.LoadForParent(ReviewDetailKey); 
								if (result.IsSuccess && !result.IsNoDataFound)
									result += extnComponent.Delete();
							}
						}
					}
					
                    // A failure in the extension step leaves the log rows and the detail in place
                    // and falls through to the rollback.
                    if(result.IsSuccess)
                    {
						///////////////////////
						// Check for and delete child components of this database table IF they exist.
						///////////////////////
                        IReviewDetailLogCollection childReviewDetailLogCollection = (IReviewDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewDetailLogCollection", null, UserInfo);
                        // Log rows are found by the parent detail key, so the key must still hold
                        // its loaded value here, before DeleteInternal clears the row.
                        childReviewDetailLogCollection.ReviewDetail = ReviewDetailKey;
                        result = childReviewDetailLogCollection.Load();
                        if(result.IsSuccess)
                        {
                            try
                            {
                                foreach(IReviewDetailLog childReviewDetailLog in (IReviewDetailLogCollection)childReviewDetailLogCollection)
                                {
                                    // After the first failed child delete the remaining logs are
                                    // skipped, and the failed result then blocks DeleteInternal
                                    // and leads to the rollback below.
                                    if(result.IsSuccess) result += childReviewDetailLog.Delete();
                                }
                                
                            }
                            catch(Exception ex)
                            {
                                // This replaces the accumulated result rather than adding to it,
                                // so earlier messages from this loop are lost but the error still
                                // forces the rollback.
                                result = new Result(3937999, ResultSeverity.Error, ex.Message, ex);
                            }
                        }
                    
						////////////////////////////////////
						// delete the PROJREVIEWDETAIL database table data.
						////////////////////////////////////
						if(result.IsSuccess)
						{
							// The detail row is removed only after its extension data and log rows
							// are gone, so nothing is left pointing at a missing key.
							result = DeleteInternal();
						}
                    }
                    
                    if(result.IsSuccess)
                    {
                        // The commit result is added to the existing result, so messages gathered
                        // during the delete are kept.
                        result += CommitTransaction("D_1092_3938");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1092_3938");
                    }
                }
                catch(Exception exc)
                {
                    // On an exception everything done inside this transaction, including extension
                    // and log deletes, is rolled back.
                    result += RollBackTransaction("D_1092_3938");
                    result += new Result(2033, ResultSeverity.Error, exc);
                }
            }
            return result;
         }
    }
}
