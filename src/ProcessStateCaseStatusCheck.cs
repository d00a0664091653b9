#region File Level Comment
// This file is generated as a place holder only the first time.
// You are free to edit this file, Control will not regenerate the file
// unless you delete the file.
#endregion File Level Comment

#region Using Directives
using System;
using System.Runtime.Serialization;
using Welririx.Core;
#endregion Using Directives


namespace Welririx.CDR.Project
{

    #region ProcessStateCaseStatusCheck Component Class
    /// <summary>
    /// Included in the class declaration is the use of the serialization
    /// attributes. This sets up the class for correct serialization.
    /// When adding variables to the class, unless they must be serialized,
    /// you must add the [NonSerialized()] attribute to the new member.
    /// In addition to the serialization attributes, the ProcessStateCaseStatusCheck
    /// class implements several interfaces, some are defined by
    /// the generated class, ProcessStateCaseStatusCheckBase, which
    /// this class inherits. you can override methods from the base,
    /// but you MUST call the base class functionality first.
    /// Interfaces are described partially by the .Net Framework. For a more
    /// detailed discussion of the interfaces described in the base class,
    /// ProcessStateCaseStatusCheckBase, you should look at the help file.
    /// </summary>
    [Serializable()]
    public class ProcessStateCaseStatusCheck : ProcessStateCaseStatusCheckBase, IProcessStateCaseStatusCheck
    {
        #region Constructors
        /// <summary>
        /// Constructor - creates a new instance of the ProcessStateCaseStatusCheck class.
        /// This should only be called by the Finder to initalize the class.
        /// </summary>
        public ProcessStateCaseStatusCheck()
            : base()
        {
        }
        /// <summary>
        /// This constructor needs to be coded to comply with the .Net serialization.
        /// It is called when an instance of this class is reconsituted after being serialized.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ProcessStateCaseStatusCheck(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion Constructors

        #region IProcessStateCaseStatusCheckBase implementation

        #region Public Methods

        /// <summary>
        /// This method attempts to add a new ProcessStateCaseStatusCheck to the database.
        /// </summary>
        /// <returns>Result class indicating sucess/failure of the attempt</returns>
        public override Result Add()
        {
            // Overwritten by BeginTransaction on the next line.
            Result result = Result.Success;
            // If the transaction cannot begin, nothing is attempted and that failure is returned
            // as is; the same name must be passed to commit and rollback.
            result = BeginTransaction("AddPSCaseSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // On success the commit result replaces the add result, so a commit
                        // failure is what the caller sees.
                        result = CommitTransaction("AddPSCaseSC");
                    }
                    else
                    {
                        // AddInternal's failure is kept and the rollback outcome is added to it,
                        // so a failed add is never reported as success even if the rollback works.
                        result += RollBackTransaction("AddPSCaseSC");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("AddPSCaseSC");
                    // The rollback result is combined before the error entry, so callers see both
                    // the rollback outcome and error 2031 with the exception.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This method attempts to save any changes made to this
        /// ProcessStateCaseStatusCheck back to the database.
        /// </summary>
        /// <returns>Result class indicating sucess/failure of the attempt</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // The name "UpdatePSCaseSC" must match in commit and rollback for this transaction.
            result = BeginTransaction("UpdatePSCaseSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // A commit failure replaces the successful update result.
                        result = CommitTransaction("UpdatePSCaseSC");
                    }
                    else
                    {
                        // The failed update result is kept and the rollback outcome is added to
                        // it.
                        result += RollBackTransaction("UpdatePSCaseSC");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("UpdatePSCaseSC");
                    // Same pattern as Add, with error 2032 marking an exception thrown during an
                    // update.
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// This method attempts to delete this ProcessStateCaseStatusCheck from the
        /// database.
        /// </summary>
        /// <returns>Result class indicating sucess/failure of the attempt</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            // The name "DeletePSCaseSC" must match in commit and rollback for this transaction.
            result = BeginTransaction("DeletePSCaseSC");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // A commit failure replaces the successful delete result.
                        result = CommitTransaction("DeletePSCaseSC");
                    }
                    else
                    {
                        // The failed delete result is kept and the rollback outcome is added to
                        // it.
                        result += RollBackTransaction("DeletePSCaseSC");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("DeletePSCaseSC");
                    // Same pattern as Add, with error 2033 marking an exception thrown during a
                    // delete.
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion Public Methods
        #endregion IProcessStateCaseStatusCheckBase implementation
    }
    #endregion ProcessStateCaseStatusCheck Component Class

}
