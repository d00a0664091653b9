/*
 * Wraps each of the base's add, update and delete operations in its own transaction, named by a
 * save point per operation. Each public method begins the transaction and runs the matching
 * internal operation from the base. It commits on success and rolls back on a failure result or an
 * exception, so the caller gets one combined Result. If beginning the transaction fails, nothing
 * else runs and that failure is returned.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
    [Serializable()]
    public class OccupancyTypeGroupLink : OccupancyTypeGroupLinkBase, IOccupancyTypeGroupLink
    {

        /// <summary>
        /// Each operation uses a distinct save point name, and the same name is passed to begin,
        /// commit and rollback so they refer to one transaction.
        /// </summary>
        private const string AddSavePoint = "A_1028_4616";
        private const string UpdateSavePoint = "U_1028_4616";
        private const string DeleteSavePoint = "D_1028_4616";

        /// <summary>
        /// The result codes that the generated base reports, one name for each check.
        /// </summary>
        public enum ResultCode
        {
            /// <summary>
            /// The names ending in _2 share their value with the name before them, so turning a
            /// number such as 8000 back into a name cannot tell the pair apart.
            /// </summary>
            Component_ErrorRequired = 8000,
            Component_ErrorRequired_2 = 8000,
            Component_ErrorInvalidRecord = 8001,
            Component_ErrorInvalidRecord_2 = 8001,
            Component_ErrorNotEffective = 8009,
            Component_ErrorInvalidValue = 28011
        }

        public OccupancyTypeGroupLink() : base()
        {

        }

        /// <summary>
        /// Lets the serializer rebuild the object, with the base restoring its state.
        /// </summary>
        public OccupancyTypeGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override Result Add()
        {
            Result thisResult = Result.Success;
            // The begin result replaces the initial Success, so a failed begin skips the try block
            // entirely.
            thisResult = BeginTransaction(AddSavePoint);

            if (thisResult.IsSuccess)
            {
                try
                {
                    thisResult = AddInternal();
                    if (thisResult.IsSuccess)
                    {
                        // The commit result becomes the returned result, replacing the one from
                        // AddInternal.
                        thisResult = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is appended so the caller sees both the add failure
                        // and any rollback problem.
                        thisResult = thisResult.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    thisResult = thisResult.Add(RollBackTransaction(AddSavePoint));
                    // Code 2031 marks an exception during add; update and delete use 2032 and 2033
                    // in the same way.
                    thisResult = thisResult.Add(new Result(2031L, ResultSeverity.Error, ex));
                }
            }

            return thisResult;
        }

        public override Result Update()
        {
            Result thisResult = Result.Success;
            thisResult = BeginTransaction(UpdateSavePoint);

            if (thisResult.IsSuccess)
            {
                try
                {
                    thisResult = UpdateInternal();
                    if (thisResult.IsSuccess)
                    {
                        thisResult = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        thisResult = thisResult.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    thisResult = thisResult.Add(RollBackTransaction(UpdateSavePoint));
                    thisResult = thisResult.Add(new Result(2032L, ResultSeverity.Error, ex));
                }
            }

            return thisResult;
        }


	    public override Result Delete()
        {
            Result thisResult = Result.Success;
            thisResult = BeginTransaction(DeleteSavePoint);

            if (thisResult.IsSuccess)
            {
                try
                {
                    thisResult = DeleteInternal();
                    if (thisResult.IsSuccess)
                    {
                        thisResult = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        thisResult = thisResult.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    thisResult = thisResult.Add(RollBackTransaction(DeleteSavePoint));
                    thisResult = thisResult.Add(new Result(2033L, ResultSeverity.Error, ex));
                }
            }
            return thisResult;
        }
    }
}
