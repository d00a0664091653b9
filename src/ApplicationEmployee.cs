/*
 * Runs the inherited add, update and delete work each inside its own named transaction. Each
 * method commits when the inner call succeeds and rolls back when the inner call fails or throws.
 * If beginning the transaction fails, the inner call is skipped and that failure is returned.
 * Rollback outcomes and exception errors are appended to the result with +=, so callers see them
 * alongside the original failure.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Project
{
    [Serializable()]
    public class ApplicationEmployee : ApplicationEmployeeBase, IApplicationEmployee
	{
        public ApplicationEmployee(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public ApplicationEmployee() : base() { }

        public override Result Add()
        {
            Result lResult = Result.Success;
          	// The same transaction name is passed to begin, commit and rollback, so all three must
          	// change together.
          	lResult = BeginTransaction("A_1092_3602");
            if (lResult.IsSuccess)
            {
                try
                {
						lResult = AddInternal();
                    if (lResult.IsSuccess)
                        lResult = CommitTransaction("A_1092_3602");
                    else
                        lResult += RollBackTransaction("A_1092_3602");
                }
                catch (Exception lException)
                {
                  	// On an exception the result still holds the begin outcome, so the rollback
                  	// result and an error 2031 wrapping the exception are added to it.
                  	lResult += RollBackTransaction("A_1092_3602");
                    lResult += new Result(2031, ResultSeverity.Error, lException);
                }
            }
            return lResult;
        }

        public override Result Update()
        {
            var lResult = Result.Success;
            lResult = BeginTransaction("U_1092_3602");
            if (lResult.IsSuccess)
            {
                try
                {
						lResult = UpdateInternal();
                    if (lResult.IsSuccess)
                        lResult = CommitTransaction("U_1092_3602");
                    else
                        lResult += RollBackTransaction("U_1092_3602");
                }
                catch (Exception lException)
                {
                    lResult += RollBackTransaction("U_1092_3602");
                    // Same pattern as Add, with error 2032 for an exception during update.
                    lResult += new Result(2032, ResultSeverity.Error, lException);
                }
            }
            return lResult;
        }

        public override Result Delete()
        {
            var lResult = Result.Success;
            lResult = BeginTransaction("D_1092_3602");
            if (lResult.IsSuccess)
            {
                try
                {
						lResult = DeleteInternal();
                    if (lResult.IsSuccess)
                        lResult = CommitTransaction("D_1092_3602");
                    else
                        lResult += RollBackTransaction("D_1092_3602");
                }
                catch (Exception lException)
                {
                   	lResult += RollBackTransaction("D_1092_3602");
                    // Error 2033 marks an exception thrown during delete.
                    lResult += new Result(2033, ResultSeverity.Error, lException);
                }
            }
            return lResult;
       	}
	}    
}
