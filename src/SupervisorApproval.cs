/*
 * Runs each insert, update and delete of the record inside its own named transaction, committing
 * when the base class's internal operation succeeds and rolling back when it fails or throws. Each
 * override starts a transaction and calls the matching Internal method. It then returns one
 * combined Result. Rollback results are added with += so the earlier failure stays in the returned
 * Result.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Supervisor Approval
    /// </summary>
    [Serializable()]
    public class SupervisorApproval : SupervisorApprovalBase, ISupervisorApproval
    {
        /// <summary>
        /// Serialization constructor that passes the stored state straight to the base class.
        /// </summary>
        public SupervisorApproval(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public SupervisorApproval()
            : base()
        {

        }

        #region Overrides

        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot start, that failure is returned and AddInternal never
            // runs.
            result = BeginTransaction("A_1092_3628");

            if (result.IsSuccess == true)
            {
                try
                {
                    result = AddInternal();
                    // On success the commit result replaces the internal result, so a failed
                    // commit is what the caller receives.
                    if (result.IsSuccess == true)
                        result = CommitTransaction("A_1092_3628");
                    else
                        result += RollBackTransaction("A_1092_3628");
                }
                catch (Exception _e)
                {
                    // If AddInternal throws, the rollback result is joined with an error Result
                    // that wraps the exception.
                    result += RollBackTransaction("A_1092_3628");
                    result += new Result(2031L, ResultSeverity.Error, _e);
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            // The same transaction name must be passed to begin, commit and rollback.
            result = BeginTransaction("U_1092_3628");

            if (result.IsSuccess == true)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess == true)
                        result = CommitTransaction("U_1092_3628");
                    else
                        result += RollBackTransaction("U_1092_3628");
                }
                catch (Exception _e)
                {
                    result += RollBackTransaction("U_1092_3628");
                    result += new Result(2032L, ResultSeverity.Error, _e);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            // Follows the same begin, commit or roll back pattern as Add, with its own name and
            // error code.
            result = BeginTransaction("D_1092_3628");

            if (result.IsSuccess == true)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess == true)
                        result = CommitTransaction("D_1092_3628");
                    else
                        result += RollBackTransaction("D_1092_3628");
                }
                catch (Exception _e)
                {
                    result += RollBackTransaction("D_1092_3628");
                    result += new Result(2033L, ResultSeverity.Error, _e);
                }
            }

            return result;

        }

        #endregion
    }
}
