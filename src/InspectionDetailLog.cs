/*
 * Runs each database write of one inspection detail log row inside its own transaction. Add,
 * Update and Delete follow the same path: begin a transaction under an operation-specific name,
 * call the matching internal method, commit when it succeeds, and roll back when it fails or
 * throws. Each method passes the same name to begin, commit and rollback, so changing one of those
 * names means changing all three.
 */
#region Using Directives

using System.Runtime.Serialization;

using Welririx.Core;



#endregion

namespace Welririx.CDR.Project
{
    /// <summary>
    /// The InspectionDetailLog object represents a single occurrence of the PROJINSPDETAILLOG table.
    /// </summary>
	[System.Serializable()]
	public class InspectionDetailLog : InspectionDetailLogBase, IInspectionDetailLog
	{
        /// <summary>
        /// The deserialization constructor
        /// </summary>
		public InspectionDetailLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// The default constructor
        /// </summary>
        public InspectionDetailLog()
        {
        }

        /// <summary>
        /// Adds this object to the database
        /// </summary>
        /// <returns>A Result Object indicating the outcome</returns>
        public override Result Add()
        {
            Result lastResult = Result.Success;

            // If the transaction cannot begin, AddInternal is never called and the begin failure
            // is returned as is.
            lastResult = BeginTransaction("A_1092_4011");
            if (lastResult.IsSuccess)
            {
                try
                {
                    lastResult = AddInternal();
                    if (lastResult.IsSuccess)
                    {
                        // This is an assignment, not +=, so on success the commit outcome replaces
                        // the AddInternal result.
                        lastResult = CommitTransaction("A_1092_4011");
                    }
                    else
                    {
                        // The rollback outcome is combined with the failed AddInternal result, so
                        // the caller still sees why the add failed.
                        lastResult += RollBackTransaction("A_1092_4011");
                    }
                }
                catch (System.Exception exc)
                {
                    // An exception from either AddInternal or the commit lands here, and the
                    // rollback is attempted before the exception is recorded as an error with code
                    // 2031.
                    lastResult += RollBackTransaction("A_1092_4011");
                    lastResult += new Result(2031, ResultSeverity.Error, exc);
                }
            }

            return lastResult;
        }

        /// <summary>
        /// Updates this object in the database
        /// </summary>
        /// <returns>A Result Object indicating the outcome</returns>
        public override Result Update()
        {
            Result lastResult = Result.Success;

            lastResult = BeginTransaction("U_1092_4011");
            if (lastResult.IsSuccess)
            {
                try
                {
                    lastResult = UpdateInternal();
                    if (lastResult.IsSuccess)
                    {
                        // As in Add, the commit outcome replaces the update result on success.
                        lastResult = CommitTransaction("U_1092_4011");
                    }
                    else
                    {
                        lastResult += RollBackTransaction("U_1092_4011");
                    }
                }
                catch (System.Exception exc)
                {
                    lastResult += RollBackTransaction("U_1092_4011");
                    // Thrown update failures carry code 2032, which sets them apart from add and
                    // delete failures.
                    lastResult += new Result(2032, ResultSeverity.Error, exc);
                }
            }

            return lastResult;
        }

        /// <summary>
        /// Deletes this object from the database
        /// </summary>
        /// <returns>A Result Object indicating the outcome</returns>
        public override Result Delete()
        {
            Result lastResult = Result.Success;

            lastResult = BeginTransaction("D_1092_4011");
            if (lastResult.IsSuccess)
            {
                try
                {
                    lastResult = DeleteInternal();
                    if (lastResult.IsSuccess)
                    {
                        lastResult = CommitTransaction("D_1092_4011");
                    }
                    else
                    {
                        lastResult += RollBackTransaction("D_1092_4011");
                    }
                }
                catch (System.Exception exc)
                {
                    // The order matches Add and Update: roll back first, then record the
                    // exception, here with code 2033.
                    lastResult += RollBackTransaction("D_1092_4011");
                    lastResult += new Result(2033, ResultSeverity.Error, exc);
                }
            	
            }

            // The caller gets the begin failure, the commit outcome, or the combined failure and
            // rollback outcome.
            return lastResult;
        }
	}
}
