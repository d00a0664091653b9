/*
 * Persists a code violation record by wrapping each of the base add, delete and update routines in
 * a named transaction. Each operation begins the transaction and runs the matching internal
 * routine. It commits when that routine succeeds and rolls back when it fails or throws. Results
 * from several steps are merged with +=, so a caller sees a failure together with the rollback
 * outcome.
 */
namespace Welririx.CDR.Project
{
    using Welririx.Core;
    using System;
    using System.Runtime.Serialization;

    [CodeDefinition(IsStandardCodeDefinition = false)]
    [Serializable]
    public class CodeViolation : CodeViolationBase, ICodeViolation
    {
        public CodeViolation()
        {
        }

        /// <summary>
        /// Used when the object is deserialized; the serialized data is passed straight to the
        /// base.
        /// </summary>
        public CodeViolation(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot begin, nothing else runs and that failure is returned.
            result = base.BeginTransaction("A_1092_3596");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is what the caller sees.
                        result = base.CommitTransaction("A_1092_3596");
                    }
                    else
                    {
                        // += keeps the AddInternal failure and appends the rollback outcome
                        // instead of replacing it.
                        result += base.RollBackTransaction("A_1092_3596");
                    }
                }
                catch (Exception exception)
                {
                    // An exception from AddInternal or the commit is rolled back under the same
                    // transaction name, then reported as an error result that carries the
                    // exception.
                    result += base.RollBackTransaction("A_1092_3596");
                    result += new Result(0x7efL, ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            // This follows the same begin, commit-or-rollback steps as Add, with its own
            // transaction name and error code.
            result = base.BeginTransaction("D_1092_3596");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("D_1092_3596");
                    }
                    else
                    {
                        result += base.RollBackTransaction("D_1092_3596");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("D_1092_3596");
                    result += new Result(0x7f1L, ResultSeverity.Error, exception);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            // This follows the same begin, commit-or-rollback steps as Add, with its own
            // transaction name and error code.
            result = base.BeginTransaction("U_1092_3596");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1092_3596");
                    }
                    else
                    {
                        result += base.RollBackTransaction("U_1092_3596");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("U_1092_3596");
                    result += new Result(0x7f0L, ResultSeverity.Error, exception);
                }
            }
            return result;
        }
    }
}
