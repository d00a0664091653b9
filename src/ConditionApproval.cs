/*
 * Persists a ConditionApproval record by wrapping the base class's AddInternal, UpdateInternal and
 * DeleteInternal in a database transaction. Each public method begins a transaction under its own
 * name string and runs the internal step. It commits if the step succeeded, or rolls back if the
 * step failed or threw. Results from the stages are combined into the returned Result, so a caller
 * can see both the original failure and the rollback outcome.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a line of business object within the ComponentModel.
	/// </summary>
	[Serializable]
	public class ConditionApproval : ConditionApprovalBase, IConditionApproval
	{
        #region c-tors & finalizer
        /// <summary>
        /// Deserialization constructor. ConditionApprovalBase's matching constructor reattaches the
        /// data store and resets the defaults after its own base constructor runs.
        /// </summary>
        public ConditionApproval(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// All setup happens in the ConditionApprovalBase constructor: the Init table binding, the
        /// data store and the default values.
        /// </summary>
        public ConditionApproval(){}
        #endregion


        //---------------------------------------------------------
        // Add 
        //---------------------------------------------------------
        public override Result Add()
        {
            // create return object.
            Result r = Result.Success;
            
            // begin SQL transaction 
            r = BeginTransaction("A_1092_3599");
            // If BeginTransaction fails, its Result is returned as it is, and nothing is written
            // or rolled back.
            if (r.IsSuccess)
            {
                try
                {
                    // added database logic
                    r = AddInternal();
                    if (r.IsSuccess)
                    {
                        // Commit's Result replaces the successful AddInternal Result, so a failed
                        // commit is what the caller sees.
                        r = CommitTransaction("A_1092_3599");
                    }
                    else
                    {
                        // += keeps the AddInternal failure and adds the rollback outcome instead
                        // of replacing it.
                        r += RollBackTransaction("A_1092_3599");
                    }
                }
                catch (Exception E)
                {
                    // r still holds the last Result assigned before the throw. The rollback Result
                    // and a catastrophic 2031 entry carrying the exception are added to it.
                    r += RollBackTransaction("A_1092_3599");
                    r += new Result(2031, ResultSeverity.Catastrophic, E);
                }
            }
            return r;
        }


        //---------------------------------------------------------
        // Update 
        //---------------------------------------------------------
        public override Result Update()
        {
            // create return object.
            Result r = Result.Success;

            // begin SQL transaction 
            r = BeginTransaction("U_1092_3599");
            // Same pattern as Add; the begin, commit and rollback calls all use one name string.
            if (r.IsSuccess)
            {
                try
                {
                    // update database logic
                    r = UpdateInternal();
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("U_1092_3599");
                    }
                    else
                    {
                        r += RollBackTransaction("U_1092_3599");
                    }
                }
                catch (Exception E)
                {
                    r += RollBackTransaction("U_1092_3599");
                    // 2032 separates an exception thrown during Update from 2031 for Add and 2033
                    // for Delete.
                    r += new Result(2032, ResultSeverity.Catastrophic, E);
                }
            }
            return r;
        }


        //---------------------------------------------------------
        // Delete 
        //---------------------------------------------------------
        public override Result Delete()
        {
            // create return object.
            Result r = Result.Success;
            
            // begin SQL transaction 
            r = BeginTransaction("D_1092_3599");
            // Delete runs the same begin, run, commit-or-roll-back sequence around DeleteInternal.
            if (r.IsSuccess)
            {
                try
                {
                    // delete database logic
                    r = DeleteInternal();
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("D_1092_3599");
                    }
                    else
                    {
                        r += RollBackTransaction("D_1092_3599");
                    }
                }
                catch (Exception E)
                {
                    r += RollBackTransaction("D_1092_3599");
                    r += new Result(2033, ResultSeverity.Catastrophic, E);
                }
            }
            return r;
        }
    }
}
