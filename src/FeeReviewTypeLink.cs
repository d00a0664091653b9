namespace Welririx.CDR.Project
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	
	
	/// <summary>
	/// The class FeeReviewTypeLink represents the FeeReviewTypeLink component.
	/// </summary>
	[Serializable()]
	public class FeeReviewTypeLink : FeeReviewTypeLinkBase, IFeeReviewTypeLink
	{
        /// <summary>
        /// Adds a new instance of FeeReviewTypeLink to the database.
        /// </summary>
        /// <returns>
        /// Indication of failure or success.
        /// </returns>
        /// <remarks>
        /// Use this method to add a new instance of FeeReviewTypeLink to the database.  Validation of the object's properties will occur prior
        /// to adding it to the database.  If critical development errors occur during this method, an exception will be thrown.
        /// </remarks>
        [System.Obsolete("This method has been deprecated, use the Add method")]
        public Result AddFeeReviewTypeLink()
        {
            // This forwards to Add, so the insert runs inside Add's transaction.
            Result result = Result.Success;

            result = Add();

            return result;
        }

        /// <summary>
        /// Updates properties of an instance of FeeReviewTypeLink in the database.
        /// </summary>
        /// <returns>
        /// Indication of failure or success.
        /// </returns>
        /// <remarks>
        /// Use this method to update an instance of FeeReviewTypeLink to the database.  Validation of the object's properties will occur prior
        /// to updating it in the database.  If critical development errors occur during this method, an exception will be thrown.  
        /// </remarks>
        [System.Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateFeeReviewTypeLink()
        {
            Result result = Result.Success;

            result = Update();

            return result;
        }

        /// <summary>
        /// Delete an instance of FeeReviewTypeLink form the database.
        /// </summary>
        /// <returns>
        /// Indication of failure or success.
        /// </returns>
        /// <remarks>
        /// Use this method to delete an instance of FeeReviewTypeLink from the database.  If critical development errors occur during this method, an exception will be thrown.  
        /// </remarks>
        [System.Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteFeeReviewTypeLink()
        {
            Result result = Result.Success;

            result = Delete();

            return result;
        }

        /// <summary>
        /// Reports whether a link with this fee type key and review type key already exists. A
        /// separate component is loaded so this instance's own state is left untouched.
        /// </summary>
        public bool CheckForDuplicates()
        {
            bool result = true;
            Result postResult = Result.Success;
            // If the component cannot be created, the method returns true, so a caller treats the
            // pair as already existing and does not add it.
            IFeeReviewTypeLink objPermitTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Project.FeeReviewTypeLink", (IComponent)null, UserInfo);
            if (objPermitTypeLink != null)
            {
                objPermitTypeLink.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey;
                objPermitTypeLink.ReviewType.ReviewTypeKey = this.ReviewType.ReviewTypeKey;

                // Only a no-data-found result counts as absent. Any other outcome, including a
                // failed load, is reported as a duplicate.
                postResult = objPermitTypeLink.Load() ;
                if (postResult.IsNoDataFound)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }
            return result;
        }

        public FeeReviewTypeLink()
        { }

        /// <exclude/>
        public FeeReviewTypeLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
                base(info, context)
        { }

        /// <summary>
        /// Adds this instance of FeeReviewTypeLink to the database within a transaction.
        /// </summary>
        /// <returns>
        /// Indication of failure or success.
        /// </returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // The transaction name is passed unchanged to begin, commit and rollback, so all three
            // calls must use the same string.
            result = BeginTransaction("A_1092_6739");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    // Commit replaces the result rather than appending to it, so on success the
                    // caller sees only the commit outcome.
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1092_6739");
                    else
                        result += RollBackTransaction("A_1092_6739");
                }
                catch (Exception ex)
                {
                    // Rollback comes first so the transaction is closed before the exception is
                    // recorded. The exception is wrapped in the result and never rethrown.
                    result += RollBackTransaction("A_1092_6739");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Updates this instance of FeeReviewTypeLink in the database within a transaction.
        /// </summary>
        /// <returns>
        /// Indication of failure or success.
        /// </returns>
        public override Result Update()
        {
            // This follows the same begin, commit or rollback pattern as Add, under its own
            // transaction name and error code.
            Result result = Result.Success;

            result = BeginTransaction("U_1092_6739");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1092_6739");
                    else
                        result += RollBackTransaction("U_1092_6739");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1092_6739");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes this instance of FeeReviewTypeLink from the database within a transaction.
        /// </summary>
        /// <returns>
        /// Indication of failure or success.
        /// </returns>
        public override Result Delete()
        {
            // This follows the same begin, commit or rollback pattern as Add, under its own
            // transaction name and error code.
            Result result = Result.Success;

            result = BeginTransaction("D_1092_6739");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1092_6739");
                    else
                        result += RollBackTransaction("D_1092_6739");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1092_6739");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
	}
}
