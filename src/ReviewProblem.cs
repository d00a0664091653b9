namespace Welririx.CDR.Project {
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;

    /// <Description>
    /// This class represents the properties and methods needed to manage a(n) ReviewProblem record.
    /// </Description>
    [Serializable()]
    public class ReviewProblem : ReviewProblemBase, IReviewProblem {

        #region Constructors and Destructors

        /// <summary>
        /// ReviewProblem constructor.
        /// </summary>
        public ReviewProblem(SerializationInfo info, StreamingContext context) 
            : base(info, context) {
        }

        /// <summary>
        /// ReviewProblem constructor.
        /// </summary>
        public ReviewProblem()
            : base() {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Use this method to add a(n) ReviewProblem record.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewProblem() {
            // Forwards to Add so this wrapper runs inside the same named transaction and keeps its
            // rollback on failure.
            Result result = Result.Success;
            result = Add();
            return result;
        }

        /// <summary>
        /// Use this method to update a(n) ReviewProblem record.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewProblem() {
            // Forwards to Update so the bulk update path still gets the per-record transaction and
            // error code.
            Result result = Result.Success;
            result = Update();
            return result;
        }

        /// <summary>
        /// Use this method to delete a(n) ReviewProblem record.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReviewProblem() {
            // Forwards to Delete so the old name keeps the same transaction handling as the new
            // one.
            Result result = Result.Success;
            result = Delete();
            return result;
        }

        /// <summary>
        /// This function adds Extended Technical Review Problem Record.
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Add() {
            Result result = Result.Success;
            // The same transaction name must be passed to begin, commit and roll back, so all
            // three calls below use one string.
            result = BeginTransaction("A_1092_3623");
            if (result.IsSuccess) {
                try {
                    // A failed result here is rolled back below instead of committed, so a partial
                    // insert is not left behind.
                    result = AddInternal();
                    if (result.IsSuccess) {
                        result = CommitTransaction("A_1092_3623");
                    } else {
                        // Adding the rollback result keeps the original failure and reports any
                        // rollback failure next to it.
                        result += RollBackTransaction("A_1092_3623");
                    }
                } catch (Exception ex) {
                    // An exception skips the commit, so the transaction is rolled back here before
                    // the error is recorded.
                    result += RollBackTransaction("A_1092_3623");
                    // Code 2031 marks a failure thrown during add, as opposed to a failed result
                    // returned by AddInternal.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This function updates Extended Technical Review Problem Record.
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Update() {
            Result result = Result.Success;
            // Uses its own transaction name, separate from the one used by Add and Delete.
            result = BeginTransaction("U_1092_3623");
            if (result.IsSuccess) {
                try {
                    result = UpdateInternal();
                    if (result.IsSuccess) {
                        result = CommitTransaction("U_1092_3623");
                    } else {
                        result += RollBackTransaction("U_1092_3623");
                    }
                } catch (Exception ex) {
                    result += RollBackTransaction("U_1092_3623");
                    // Code 2032 marks an exception thrown during update.
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This function deletes Extended Technical Review Problem Record.
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Delete() {
            Result result = Result.Success;
            // Uses its own transaction name, separate from the one used by Add and Update.
            result = BeginTransaction("D_1092_3623");
            if (result.IsSuccess) {
                try {
                    result = DeleteInternal();
                    if (result.IsSuccess) {
                        result = CommitTransaction("D_1092_3623");
                    } else {
                        result += RollBackTransaction("D_1092_3623");
                    }
                } catch (Exception e) {
                    result += RollBackTransaction("D_1092_3623");
                    // Code 2033 marks an exception thrown during delete.
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }

        #endregion
    }
}
