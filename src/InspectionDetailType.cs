/*
 * Saves an inspection detail type by running each of Add, Update and Delete inside its own named
 * transaction. Each method begins the transaction, calls the matching internal routine from the
 * base class, and commits only when that routine succeeds. On a failed result or a thrown
 * exception it rolls back instead. Results are merged with +=, so the caller sees the original
 * failure together with the rollback outcome. Within a method, the same transaction name is passed
 * to begin, commit and roll back.
 */
namespace Welririx.CDR.Project
{
    using Welririx.Core;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// This is the InspectionDetailType class
    /// </summary>
    [System.Serializable]
    public class InspectionDetailType
        : InspectionDetailTypeBase, IInspectionDetailType
    {
        /// <summary>
        /// InspectionDetailType constructor
        /// </summary>
        /// <param name="info">A SerializationInfo object.</param>
        /// <param name="context">A StreamingContext object.</param>
        public InspectionDetailType(
            SerializationInfo info, 
            StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// InspectionDetailType constructor
        /// </summary>
        public InspectionDetailType()
            : base()
        {
        }
        #region Add
        
        /// <summary>
        /// This method is used to add a new Inspection Detail Type.
        /// </summary>
        /// <returns>A Result object</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot start, its failed Result is returned unchanged,
            // AddInternal never runs and no rollback is attempted.
            result = this.BeginTransaction("A_1092_4012");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        // Commit replaces rather than merges the result, so a successful add
                        // reports only the commit outcome. Because the commit is inside the try,
                        // an exception thrown while committing also leads to the rollback in the
                        // catch block.
                        result = this.CommitTransaction("A_1092_4012");
                    }
                    else
                    {
                        // The += keeps the AddInternal failure and appends the rollback outcome
                        // instead of overwriting it.
                        result += this.RollBackTransaction("A_1092_4012");
                    }
                }
                catch (System.Exception exception)
                {
                    // The rollback comes first, so the open transaction is closed even when
                    // AddInternal throws. The exception then becomes an error Result with code
                    // 2031 instead of propagating to the caller.
                    result += this.RollBackTransaction("A_1092_4012");
                    result += new Result(
                        2031L, 
                        ResultSeverity.Error, 
                        exception);
                }
            }
            
            return result;
        }
        #endregion Add
        #region Update
        
        /// <summary>
        /// This method is used to update an existing Inspection Detail Type.
        /// </summary>
        /// <returns>A Result object</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("U_1092_4012");
            if (result.IsSuccess)
            {
                try
                {
                    // Follows the same begin, commit or roll back sequence as Add, under its own
                    // transaction name. A thrown exception is reported with code 2032 after the
                    // rollback.
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1092_4012");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1092_4012");
                    }
                }
                catch (System.Exception exception)
                {
                    result += this.RollBackTransaction("U_1092_4012");
                    result += new Result(
                        2032L, 
                        ResultSeverity.Error, 
                        exception);
                }
            }
            
            return result;
        }
        #endregion Update
        #region Delete
        
        /// <summary>
        /// This method is used to delete an existing 
        /// Inspection Detail Type.
        /// </summary>
        /// <returns>A Result object</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1092_4012");
            if (result.IsSuccess)
            {
                try
                {
                    // Follows the Add pattern under its own transaction name. A thrown exception
                    // is reported with code 2033 after the rollback.
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1092_4012");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1092_4012");
                    }
                }
                catch (System.Exception exception)
                {
                    result += this.RollBackTransaction("D_1092_4012");
                    result += new Result(
                        2033L, 
                        ResultSeverity.Error, 
                        exception);
                }
            }
            
            return result;
        }
        #endregion Delete
    }
}
