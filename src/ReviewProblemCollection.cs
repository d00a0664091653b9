/*
 * Runs a bulk add or bulk update of the collection's ReviewProblem items inside one named
 * transaction, so the batch commits or rolls back as a whole. Each method begins the transaction,
 * calls each item's own add or update, then commits or rolls back depending on the combined
 * Result. For ReviewProblem items, those calls open their own named transaction inside this one.
 */
namespace Welririx.CDR.Project {
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;

    /// <Description>
    /// This class represents the properties and methods needed to manage a
    /// collection of ReviewProblem components.
    /// </Description>
    [Serializable()]
    public class ReviewProblemCollection : ReviewProblemCollectionBase, IReviewProblemCollection {
        #region Constructors and Destructors

        /// <summary>
        /// ReviewProblemCollection constructor.
        /// </summary>
        public ReviewProblemCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        /// <summary>
        /// ReviewProblemCollection constructor.
        /// </summary>
        public ReviewProblemCollection() : base() {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This function adds multiple Project Technical Review problems
        /// </summary>
        /// <returns></returns>
        public Result ManageBulkAddReviewProblems() {
            Result result = Result.Success;
            try {
                result = BeginTransaction("ManageBulkAddReviewProblems");
                if (result.IsSuccess) {
                    foreach (IReviewProblem componentReviewProblem in this) {
                        // Each item's Result is folded into the running Result, and once it is no
                        // longer a success the remaining items are skipped, not called.
                        if (result.IsSuccess) result +=  componentReviewProblem.AddReviewProblem();
                    }
                    // An empty collection reaches this check still successful, so it commits a
                    // transaction that did no work.
                    if (result.IsSuccess) {
                        result += CommitTransaction("ManageBulkAddReviewProblems");
                    } else {
                        result += RollBackTransaction("ManageBulkAddReviewProblems");
                    }
                }
            } catch (Exception exc) {
                // Assignment rather than += drops the item results gathered so far, so only the
                // rollback outcome and the critical error below are returned.
                result = RollBackTransaction("ManageBulkAddReviewProblems");
                result += new Result(3623998, ResultSeverity.Critical, "An error occurred during Add Review Problems. " + exc.Message, exc);
            }
            return result;
        }

        /// <summary>
        /// This function modifies multiple Project Technical Review problems
        /// </summary>
        /// <returns></returns>
        public Result ManageBulkUpdateReviewProblems() {
            Result result = Result.Success;
            try {
                result = BeginTransaction("ManageBulkUpdateReviewProblems");
                if (result.IsSuccess) {
                    foreach (IReviewProblem componentReviewProblem in this) {
                        // Same fold-and-skip rule as the bulk add: the first failing update stops
                        // the calls to the items after it.
                        if (result.IsSuccess) result += componentReviewProblem.UpdateReviewProblem();
                    }
                    if (result.IsSuccess) {
                        result += CommitTransaction("ManageBulkUpdateReviewProblems");
                    } else {
                        result += RollBackTransaction("ManageBulkUpdateReviewProblems");
                    }
                }
            } catch (Exception exc) {
                // As in the bulk add, earlier results are replaced, leaving the rollback outcome
                // plus the critical update error.
                result = RollBackTransaction("ManageBulkUpdateReviewProblems");
                result += new Result(3623997, ResultSeverity.Critical, "An error occurred during Update Review Problems. " + exc.Message, exc);
            }
            return result;
        }

        #endregion
    }
}
