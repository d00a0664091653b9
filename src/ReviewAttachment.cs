using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class represents a review attachment.
	/// This class is automatically generated.  Changes to this file will be lost however any changes to non-ReviewAttachmentBase classes will remain.
	/// </summary>
	[Serializable()]
	public class ReviewAttachment : ReviewAttachmentBase, IReviewAttachment
	{

		#region Constructors
        /// <summary>
        /// Class Constructor
        /// </summary>
        public ReviewAttachment()
            : base()
        {
        }

        #region Custom Serialization


        /// <summary>
        /// Constructor for de-serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ReviewAttachment(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #endregion ////////////// Constructors

		#region Public Overrided Methods

        /// <summary>
        /// Adds the ReviewAttachment to the database.
        /// To use this method you must set all mandatory properties on the class.
        /// These mandatory properites are marked on the database as NOT NULL and do not have a database default.
        /// </summary>
        public override Result Add()
        {
            Result lResult = Result.Success;
            // The same transaction name is passed to begin, commit and rollback. Change all of
            // them together or the calls will not pair up.
            lResult = BeginTransaction("A_1092_3588");
            if (lResult.IsSuccess)
            {
                try
                {
                    lResult = AddInternal();
                    if (lResult.IsSuccess)
                    {
                        // The commit result replaces the successful AddInternal result, so a
                        // failed commit is what the caller gets back.
                        lResult = CommitTransaction("A_1092_3588");
                    }
                    else
                    {
                        // Appending with += keeps the failure from AddInternal in the result and
                        // adds the rollback outcome to it, so the caller sees why the add failed
                        // and whether undoing it worked.
                        lResult += RollBackTransaction("A_1092_3588");
                    }
                }
                catch (Exception e)
                {
                    // Roll back before recording the exception, so a throw from AddInternal never
                    // leaves the transaction open.
                    lResult += RollBackTransaction("A_1092_3588");
                    // Code 2031 marks an exception thrown during an add. Update uses 2032 and
                    // delete uses 2033, so callers can tell the operations apart.
                    lResult += new Result((Int64)2031, ResultSeverity.Critical, e);
                }
            }
            // If the transaction could not begin, AddInternal never runs and the begin failure is
            // returned as it is.
            return lResult;
        }

        /// <summary>
        /// Updates the ReviewAttachment on the database.
        /// To use this method you must set all the primary key properties on the class
        /// as well as any other mandatory properties.
        /// These mandatory properites are marked on the database as NOT NULL and do not have a database default.
        /// </summary>
        public override Result Update()
        {
            Result lResult = Result.Success;
            lResult = BeginTransaction("U_1092_3588");
            if (lResult.IsSuccess)
            {
                try
                {
                    lResult = UpdateInternal();
                    if (lResult.IsSuccess)
                    {
                        lResult = CommitTransaction("U_1092_3588");
                    }
                    else
                    {
                        // As in Add, the update failure is kept and the rollback result is added
                        // to it.
                        lResult += RollBackTransaction("U_1092_3588");
                    }
                }
                catch (Exception e)
                {
                    // Roll back first, then record the exception as critical result 2032.
                    lResult += RollBackTransaction("U_1092_3588");
                    lResult += new Result((Int64)2032, ResultSeverity.Critical, e);
                }
            }
            return lResult;
        }

        /// <summary>
        /// Deletes the ReviewAttachment from the database.
        /// To use this method you must set all the primary key properties on the class.
        /// There are no special rules for deleting a component.
        /// </summary>
        public override Result Delete()
        {
            Result lResult = Result.Success;
            lResult = BeginTransaction("D_1092_3588");
            if (lResult.IsSuccess)
            {
                try
                {
                    lResult = DeleteInternal();
                    if (lResult.IsSuccess)
                    {
                        lResult = CommitTransaction("D_1092_3588");
                    }
                    else
                    {
                        // As in Add, the delete failure is kept and the rollback result is added
                        // to it.
                        lResult += RollBackTransaction("D_1092_3588");
                    }
                }
                catch (Exception e)
                {
                    // Roll back first, then record the exception as critical result 2033.
                    lResult += RollBackTransaction("D_1092_3588");
                    lResult += new Result((Int64)2033, ResultSeverity.Critical, e);
                }
            }
            return lResult;
        }

		#endregion ////////////// Public Overrided Methods

	}
}
