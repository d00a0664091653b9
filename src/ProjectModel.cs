/*
 * Removes, validates and saves project models inside named transactions, where each step's Result
 * decides whether the transaction is committed or rolled back. DeleteModel deletes a base model's
 * options first through DeleteOption, then the model's characteristics through
 * DeleteCharacteristics, then the model itself through the overridden Delete. Add, Update and
 * Delete each wrap the matching internal call in their own transaction and turn any exception into
 * a rollback plus an error result. ValidateProjectModelForAddOrUpdate loads the owning project
 * application and rejects a missing title or one already used by another base model.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Class Library Project Model Business Class
    /// </summary>
    [Serializable]
    public class ProjectModel : ProjectModelBase, IProjectModel
    {
        /// <summary>
        /// Project Model Class Constructor
        /// </summary>
        public ProjectModel() : base()
        {
        }

        /// <summary>
        /// Project Model Class Deserialization Constructor
        /// </summary>
        /// <param name="info">Serialization Information</param>
        /// <param name="context">Streaming Context</param>
        public ProjectModel(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #region Public Methods

        /// <summary>
        /// Deletes model and if a project model it will also delete all its options.
        /// </summary>
        /// <returns>Result</returns>
        public Result DeleteModel()
        {
            Result myResult = Result.Success;
            // The success assigned above is replaced here, so a failed begin is returned as is,
            // with no rollback attempted.
            myResult = BeginTransaction("DeleteModel");
            if (myResult.IsSuccess)
            {
                //Base Delete model, must delete all option models first
                if (ModelType == ModelType.Base)
                {
                    // Only a base model's options are removed here; the first failing option stops
                    // the loop, and its failure is carried down to the rollback below.
                    foreach (IProjectModel option in Options)
                    {
                        myResult = option.DeleteOption();
                        if (!myResult.IsSuccess)
                        {
                            break;
                        }
                    }
                }

                if (myResult.IsSuccess)
                {
                    if (myResult.IsSuccess)
                    {
                        // Must delete any Option/Model Characteristics first
                        myResult = DeleteCharacteristics();
                    }

                    if (myResult.IsSuccess)
                    {
                        // This calls the overridden Delete, which opens its own named transaction
                        // inside the one begun above.
                        myResult = Delete();
                        if (myResult.IsSuccess)
                        {
                            myResult = CommitTransaction("DeleteModel");
                        }
                        else
                        {
                            // The rollback result is added to the failure rather than replacing
                            // it, so the caller sees both the cause and the rollback outcome.
                            myResult += RollBackTransaction("DeleteModel");
                        }
                    }
                    else
                    {
                        myResult += RollBackTransaction("DeleteModel");
                    }
                }
                else
                {
                    myResult += RollBackTransaction("DeleteModel");
                }
            }

            return myResult;
        }

        /// <summary>
        /// Deletes option model
        /// </summary>
        /// <returns>Result</returns>
        public Result DeleteOption()
        {
            Result result = Result.Success;
            // Cannot call on Base Model
            if (ModelType == ModelType.Base)
            {
                // A base model gets success with nothing deleted, since base models are removed
                // through DeleteModel instead.
                return result;
            }

            result = BeginTransaction("DeleteOption");
            if (result.IsSuccess)
            {
                // Must delete any Option/Model Characteristics first
                result = DeleteCharacteristics();

                // If deleting characteristics fails, the transaction is rolled back as well.
                if (result.IsSuccess)
                {
                    result = Delete();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeleteOption");
                    }
                    else
                    {
                        result += RollBackTransaction("DeleteOption");
                    }
                }
                else
                {
                    result += RollBackTransaction("DeleteOption");
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes all characteristics for a model
        /// </summary>
        /// <returns>Result</returns>
        public Result DeleteCharacteristics()
        {
            var myResult = Result.Success;
            // Each characteristic is deleted and committed in its own transaction, so any
            // committed before a failure are not rolled back here; an empty collection leaves the
            // result as success.
            foreach (IProjectModelCharacteristic characteristic in ProjectModelCharacteristics)
            {
                myResult = characteristic.BeginTransaction("DeleteChild");
                if (!myResult.IsSuccess)
                {
                    break;
                }

                myResult = characteristic.Delete();
                if (myResult.IsSuccess)
                {
                    myResult = characteristic.CommitTransaction("DeleteChild");
                }
                else
                {
                    // Only the failing characteristic's transaction is rolled back, and the loop
                    // ends so no later characteristic is touched.
                    myResult += characteristic.RollBackTransaction("DeleteChild");
                    break;
                }
            }

            return myResult;
        }

        /// <summary>
        /// Checks run in order, title first and then duplicates, and the first failure found is the
        /// one returned.
        /// </summary>
        public Result ValidateProjectModelForAddOrUpdate(int nProjApplKey, int nModelKey, bool IsAdd)
        {
            var myResult = Result.Success;

            var proj = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);

            // Keys below 1 are raised to 1; for example, an nModelKey of 0 becomes 1, which then
            // counts as this model's own key in the update comparison below.
            if (nProjApplKey < 1)
                nProjApplKey = 1;

            if (nModelKey < 1)
                nModelKey = 1;

            //Verify correct project model being added or updated
            if (ModelTitle == null)
            {
                myResult = new Result(4274999L, ResultSeverity.Fatal, "Must provide a Model title");
            }
            else if (ModelTitle.CompareTo(" ") == 0 || ModelTitle.Length == 0)
            {
                // An empty title or one of exactly one space counts as missing, while other
                // all-whitespace titles pass this check.
                myResult = new Result(4274999L, ResultSeverity.Fatal, "Must provide a Model title");
            }

            // If the project application component could not be created, the duplicate check is
            // skipped and the title check alone decides.
            if (myResult.IsSuccess && proj != null)
            {
                proj.ProjectApplicationKey = nProjApplKey;
                myResult = proj.LoadByKey();
                if (myResult.IsSuccess)
                {
                    foreach (IProjectModel model in proj.Models)
                    {
                        // string.CompareTo is culture-sensitive and case-sensitive, so titles
                        // differing only in case are not treated as duplicates.
                        if (model.ModelTitle.CompareTo(this.ModelTitle) == 0)
                        {
                            if (model.ModelType == ModelType.Base)
                            {
                                // On add, any base model with the same title is a duplicate; on
                                // update, a match counts only when its key differs from nModelKey.
                                // For example, updating key 7 to "North" fails if base model 3 is
                                // titled "North", but passes if only model 7 has that title.
                                if ((IsAdd) || (!IsAdd && model.ProjectModelKey != nModelKey))
                                {
                                    // Option models are never compared, so an option may share a
                                    // title with a base model.
                                    myResult = new Result(4274998L, ResultSeverity.Fatal, "This Model title already exists");
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return myResult;
        }

        /// <summary>
        /// The try covers AddInternal, the commit and the rollback, so an exception from any of
        /// them is rolled back and wrapped in an error result.
        /// </summary>
        public override Result Add()
        {
            Result myResult = Result.Success;

            // Begin transaction.
            myResult = BeginTransaction("A_1092_4274");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = AddInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = CommitTransaction("A_1092_4274");
                    }
                    else
                    {
                        myResult += RollBackTransaction("A_1092_4274");
                    }
                }
                catch (Exception ex)
                {
                    myResult += RollBackTransaction("A_1092_4274");
                    // Add, Update and Delete each use their own error number, so a caller can tell
                    // which operation threw.
                    myResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return myResult;
        }

        public override Result Update()
        {
            Result myResult = Result.Success;

            // Begin transaction.
            myResult = BeginTransaction("U_1092_4274");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = UpdateInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = CommitTransaction("U_1092_4274");
                    }
                    else
                    {
                        myResult += RollBackTransaction("U_1092_4274");
                    }
                }
                catch (Exception ex)
                {
                    myResult += RollBackTransaction("U_1092_4274");
                    myResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return myResult;
        }

        /// <summary>
        /// DeleteModel and DeleteOption call this while their own transaction is open, so each
        /// model delete runs under two named transactions.
        /// </summary>
        public override Result Delete()
        {
            Result myResult = Result.Success;

            // Begin transaction.
            myResult = BeginTransaction("D_1092_4274");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = DeleteInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = CommitTransaction("D_1092_4274");
                    }
                    else
                    {
                        myResult += RollBackTransaction("D_1092_4274");
                    }
                }
                catch (Exception ex)
                {
                    myResult += RollBackTransaction("D_1092_4274");
                    myResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return myResult;
        }

        #endregion
    }
}
