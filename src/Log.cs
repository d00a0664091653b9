using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This class is used to interact with the Log in the system.
    /// </summary>
    [Serializable()]
    public class Log : LogBase, ILog
    {
        /// <summary>
        /// Standard Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public Log(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Generated constructor for the class.
        /// </summary>
        public Log()
        {
        }

        #region Obsolete Methods

        /// <summary>
        /// This method has been deprecated, use the Delete method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteLog()
        {
            Result theResult = Result.Success;
            theResult = Delete();
            return theResult;
        }

        /// <summary>
        /// This method has been deprecated, use the Add method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddLog()
        {
            Result theResult = Result.Success;

            theResult = Add();

            return theResult;
        }

        /// <summary>
        /// This method has been deprecated, use the Update method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateLog()
        {
            Result theResult = Result.Success;

            theResult = Update();

            return theResult;
        }
        #endregion Obsolete Methods

        #region Business Methods
        /// <summary>
        /// This method will add this instance to the database.
        /// </summary>
        /// <returns>An instance of the Result class.</returns>
        public override Result Add()
        {
            Result theResult = Result.Success;

            // Add, Update and Delete each pass one transaction name to Begin, Commit and RollBack,
            // and the three names differ from one another. Keep each method's name identical
            // across its calls so the matching transaction is the one closed.
            theResult = BeginTransaction("A_1092_3610");
            // If the transaction could not be started, its result is returned at once, so no
            // rollback is attempted for a transaction that was never opened.
            if (!theResult.IsSuccess)
                return theResult;
            try
            {

                theResult = AddInternal();

                if (theResult.IsSuccess)
                    theResult = CommitTransaction("A_1092_3610");
                else
                    theResult += RollBackTransaction("A_1092_3610");
            }
            catch (Exception e)
            {
                // Any exception from AddInternal or the commit is turned into a rollback plus an
                // error result carrying the exception, so Add never throws to its caller for those
                // failures.
                theResult += RollBackTransaction("A_1092_3610");
                // Error 2031 marks an exception thrown while adding; Update uses 2032 and Delete
                // uses 2033, so the code identifies which operation failed.
                theResult += new Result(2031L, ResultSeverity.Error, e);
            }
            return theResult;
        }

        /// <summary>
        /// This method will update this instance in the database.
        /// </summary>
        /// <returns>An instance of the Result class.</returns>
        public override Result Update()
        {
            Result theResult = Result.Success;
            // Update follows the same begin, commit or roll back pattern as Add, with its own
            // transaction name.
            theResult = BeginTransaction("U_1092_3610");
            if (!theResult.IsSuccess)
                return theResult;
            try
            {
                theResult = UpdateInternal();
                if (theResult.IsSuccess)
                    theResult = CommitTransaction("U_1092_3610");
                else
                    theResult += RollBackTransaction("U_1092_3610");
            }
            catch (Exception e)
            {
                theResult += RollBackTransaction("U_1092_3610");
                theResult += new Result(2032L, ResultSeverity.Error, e);
            }
            return theResult;
        }

        /// <summary>
        /// This method will delete this instance from the database.
        /// </summary>
        /// <returns>An instance of the Result class.</returns>
        public override Result Delete()
        {
            Result theResult = Result.Success;
            // Delete follows the same begin, commit or roll back pattern as Add, with its own
            // transaction name.
            theResult = BeginTransaction("D_1092_3610");
            if (!theResult.IsSuccess)
                return theResult;
            try
            {
                theResult = DeleteInternal();
                if (theResult.IsSuccess)
                    theResult = CommitTransaction("D_1092_3610");
                else
                    theResult += RollBackTransaction("D_1092_3610");
            }
            catch (Exception e)
            {
                theResult += RollBackTransaction("D_1092_3610");
                theResult += new Result(2033L, ResultSeverity.Error, e);
            }
            return theResult;
        }
        #endregion Business Methods

    }
}
