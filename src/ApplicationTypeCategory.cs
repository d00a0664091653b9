using System;
using System.Runtime.Serialization;


using Welririx.Core;

namespace Welririx.CDR.Project
{
    // Concrete category record. It runs Add, Update and Delete each inside their own named
    // transaction, and the same name is passed to begin, commit and roll back.
    [Serializable()]
#pragma warning disable 618
    public class ApplicationTypeCategory : ApplicationTypeCategoryBase, IApplicationTypeCategory
#pragma warning restore 618
    {
        #region Constructors

        /// <summary>
        /// Used when the component is deserialized. The base constructor sets up the table and key
        /// columns again.
        /// </summary>
        public ApplicationTypeCategory(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ApplicationTypeCategory()
            : base()
        {
        }

        #endregion

        #region Component Function

        /// <summary>
        /// Override the base functions to handle any custom behaviors
        /// </summary>
        /// <returns>
        /// Result object containing the success or failure of the operation
        /// </returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot begin, nothing is written and that failure is returned
            // unchanged.
            result = BeginTransaction("AddApplTypeCat");
            if (result.IsSuccess)
            {
                try
                {
                    // Perform the Add operation against the base class.
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the add result, so a failed commit is
                        // reported on its own.
                        result = this.CommitTransaction("AddApplTypeCat");
                    }
                    else
                    {
                        // The rollback result is appended, so the caller sees the original failure
                        // and any rollback problem together.
                        result += this.RollBackTransaction("AddApplTypeCat");
                    }                 
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("AddApplTypeCat");

                    // Exceptions are not rethrown. They are rolled back and returned as error
                    // 2031, so callers must check the Result.
                    result += new Result(2031, ResultSeverity.ERROR_LEVEL, ex);
                }
            }
            return result;
        }
        

        /// <summary>
        /// Update an existing database row using the component.
        /// </summary>
        /// <returns> default Result </returns>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("UpdateApplTypeCat");
            if (result.IsSuccess)
            {
                try
                {
                    // Perform the Update operation against the base class.
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the update result. A failed commit still
                        // reaches the caller.
                        result = this.CommitTransaction("UpdateApplTypeCat");
                    }
                    else
                    {
                        result += this.RollBackTransaction("UpdateApplTypeCat");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("UpdateApplTypeCat");

                    // As with Add, an exception becomes error 2032 after the rollback, not a
                    // thrown exception.
                    result += new Result(2032, ResultSeverity.ERROR_LEVEL, ex);
                }
            }
            return result;
        }


        /// <summary>
        /// Delete an existing database row using the component.
        /// </summary>
        /// <returns> default Result </returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("DeleteApplTypeCat");
            if (result.IsSuccess)
            {
                try
                {
                    // Perform the Delete operation against the base class.
                    result = base.DeleteInternal();
                    // The delete result decides whether to commit or roll back.
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("DeleteApplTypeCat");
                    }
                    else
                    {
                        result += this.RollBackTransaction("DeleteApplTypeCat");
                    }
                }
                catch (Exception ex)
                {
                    result += this.RollBackTransaction("DeleteApplTypeCat");

                    // The exception becomes error 2033 after the rollback, not a thrown exception.
                    result += new Result(2033, ResultSeverity.ERROR_LEVEL, ex);
                    
                }
            }
            return result;
        }
        #endregion
    }
}
