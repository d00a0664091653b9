namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;

    /// <summary>
    /// Represents an individual InspectionAttachment.
    /// </summary>
    [Serializable]
    public class InspectionAttachment : InspectionAttachmentBase, IInspectionAttachment
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionAttachment"/> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The serialization context.
        /// </param>
        public InspectionAttachment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionAttachment"/> class.
        /// </summary>
        public InspectionAttachment()
        {
        }

        /// <summary>
        /// Commits a new instance of the InspectionAttachment to the database.
        /// </summary>
        /// <returns>
        /// A Result object indicating Success or Failure.
        /// </returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The transaction name is passed again to commit and rollback, so all three calls must
            // use the same string.
            oResult = BeginTransaction("A_1092_3587");

            if (oResult.IsSuccess)
            {
                try
                {
                    // The Result is overwritten here, so a successful begin leaves nothing behind;
                    // only the insert outcome and what follows it are returned.
                    oResult = AddInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("A_1092_3587");
                    }
                    else
                    {
                        // AddInternal failed without throwing, so the rollback result is merged
                        // into its failure instead of replacing it, keeping both causes for the
                        // caller.
                        oResult += RollBackTransaction("A_1092_3587");
                    }
                }
                catch (Exception e)
                {
                    // Rollback comes before the error result so the transaction is closed even
                    // when AddInternal throws; the exception is then reported under code 2031.
                    oResult += RollBackTransaction("A_1092_3587");
                    oResult += new Result(2031L, ResultSeverity.Error, e);
                }
            }

            // When the transaction cannot begin, its failure is returned and AddInternal is never
            // called.
            return oResult;
    	}

        /// <summary>
        /// Updates the InspectionAttachment's values in the database.
        /// </summary>
        /// <returns>
        /// A Result object indicating Success or Failure.
        /// </returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("U_1092_3587");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1092_3587");
                    }
                    else
                    {
                        // Adding the rollback result keeps the update failure in the returned
                        // Result.
                        oResult += RollBackTransaction("U_1092_3587");
                    }
                }
                catch (Exception e)
                {
                    // Rollback is attempted before the failure is recorded, so an exception from
                    // UpdateInternal still closes the transaction; it is reported as code 2032.
                    oResult += RollBackTransaction("U_1092_3587");
                    oResult += new Result(2032L, ResultSeverity.Error, e);
                }
            }

            return oResult;
    	}

        /// <summary>
        /// Commits a deletion of the InspectionAttachment to the database.
        /// </summary>
        /// <returns>
        /// A Result object indicating Success or Failure.
        /// </returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("D_1092_3587");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1092_3587");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1092_3587");
                    }
                }
                catch (Exception e)
                {
                    // The same pattern as Add and Update applies, with the exception reported as
                    // code 2033 after rollback.
                    oResult += RollBackTransaction("D_1092_3587");
                    oResult += new Result(2033L, ResultSeverity.Error, e);
                }
            }

            return oResult;
    	}
    }
}
