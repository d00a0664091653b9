/*
 * Adds, updates and deletes a project application and counts or lists its inspections that match a
 * result and type. Add, Update and Delete each open a named transaction, chain steps through
 * Result values joined with + or +=, and run each later step only while IsSuccess holds. At the
 * end they commit, or roll back on failure or exception. Add inserts the Application row before
 * this row, then builds the final application number from the new key and may move the record to
 * an initial state. Delete keeps the row and clears its child records when the Application has
 * fees; otherwise it removes fewer child tables and then the row itself.
 */
using System;
using System.Data;
using System.Collections;
using Welririx.Core;
using Welririx.CDR.Building;
using Welririx.CDR.Planning;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// <c>ProjectApplication</c> is the object that models Project permits, variances, and licenses.
    /// </summary>
    public partial class ProjectApplication : ProjectApplicationBase
    {

        #region Private Methods

        /// <summary>
        /// Adds the inspections that match the passed in result and type to the status table.
        /// </summary>
        /// <param name="bShowAll">Also add matching-type inspections that did not meet the criteria</param>
        /// <param name="nStatusCheckKey">Status check key</param>
        /// <param name="sInspectionResult">Inspection result to check</param>
        /// <param name="sInspectionType">Inspection type to check</param>
        /// <param name="dtStatus">Status table</param>
        /// <returns>number of matching inspections</returns>
        private int CheckInspectionStatus(bool bShowAll, int nStatusCheckKey, string sInspectionResult, string sInspectionType, ref DataTable dtStatus)
        {
            // Counts every inspection that meets the type, result and relevance tests, including
            // one whose status row already exists from an earlier call, so the count can differ
            // from the number of rows added.
            int nCount = 0;
            Result oResult = Result.Success;

            // The same string is written into the gcType column and used in the duplicate filter
            // below, so the filter finds rows this method added before.
            string processState = "Inspection";
            string vDesc = "";
            string vValue = "";
            // With no Inspections the method returns 0 and leaves dtStatus as it was.
            // sInspectionResult and sInspectionType are read through Length directly, so both must
            // be non-null.
            if (Inspections != null)
            {
                foreach (IInspection itemInspection in Inspections)
                {

                    bool bIsSpecifiedType = false;
                    bool bIsSpecifiedResult = false;
                    bool bIsRelevant = false;
                    // A non-blank result criterion matches inspections whose result code equals
                    // it, ignoring case. An empty or single-space criterion instead matches
                    // inspections that have no result code. For example, a criterion of "" with an
                    // inspection code of " " sets bIsSpecifiedResult.
                    if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                    {
                        if (itemInspection.InspectionResult.Code.Length > 0 && itemInspection.InspectionResult.Code.CompareTo(" ") != 0
                            && itemInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
                        {
                            bIsSpecifiedResult = true;
                        }
                    }
                    else
                    {
                        if (itemInspection.InspectionResult.Code.Length == 0 || itemInspection.InspectionResult.Code.CompareTo(" ") == 0)
                        {
                            bIsSpecifiedResult = true;
                        }
                    }
                    // An empty or single-space type criterion matches every inspection type.
                    // Otherwise the criterion must equal the inspection type code, ignoring case.
                    if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0
                        || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == itemInspection.InspectionType.Code.ToUpper()))
                    {
                        bIsSpecifiedType = true;
                    }
                    // This overload always requires relevance for a match, whereas the public
                    // overload makes relevance optional.
                    if (itemInspection.IsRelevantInspection)
                    {
                        bIsRelevant = true;
                    }
                    // The description and result text are computed for every inspection, because
                    // the same values go into both the "Failed" and the "Passed" rows.
                    vDesc = itemInspection.InspectionType.Description;
                    vValue = "No result code";
                    // The "No result code" default may be replaced by the localised "NoResult"
                    // string. If that lookup fails, the inspection is skipped: it is neither
                    // counted nor added to dtStatus.
                    oResult = LoadLocalString(ref vValue, "NoResult");
                    if (oResult.IsSuccess)
                    {
                        // A non-blank result code replaces the no-result text, so the value column
                        // shows the actual code whenever there is one.
                        if (itemInspection.InspectionResult.Code.Length > 0 && itemInspection.InspectionResult.Code.CompareTo(" ") != 0)
                        {
                            vValue = itemInspection.InspectionResult.Code;
                        }
                        // The Yes and No texts are used for the partial-inspection column. Their
                        // lookup Results are not checked, unlike the NoResult lookup above.
                        var vTrue = "Yes";
                        LoadLocalString(ref vTrue, "Yes");
                        var vFalse = "No";
                        LoadLocalString(ref vFalse, "No");

                        // An inspection that passes all three tests is recorded with status
                        // "Failed". With bShowAll, matching-type inspections that did not pass get
                        // "Passed" instead.
                        if (bIsSpecifiedType && bIsSpecifiedResult != false && bIsRelevant != false)
                        {
                            ++nCount;

                            // Builds a DataTable.Select filter on type, status check key and
                            // inspection key, with each value quoted. This stops a second row
                            // being added for the same inspection under the same status check when
                            // the method runs repeatedly.
                            string sExistsCriteria = "gcType = '" + processState + "' and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "' and gcKey = '" + itemInspection.InspectionKey + "'";
                            DataRow[] foundRows = dtStatus.Select(sExistsCriteria);
                            if (foundRows.Length == 0)
                            {
                                // Rows.Add fills the 14 values by position: status, "N",
                                // description, value, "Inspection", key, portal description,
                                // status check key, employee, scheduled date, an empty value, type
                                // code, type number and the partial Yes/No. dtStatus must
                                // therefore have its columns in this order and at least this many
                                // of them.
                                dtStatus.Rows.Add("Failed", "N", vDesc, vValue, processState, itemInspection.InspectionKey.ToString(),
                                    itemInspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
                                    itemInspection.AssignedTo.EmployeeID, itemInspection.ScheduledDateTime.ToShortDateString(), "",
                                    itemInspection.InspectionType.Code, itemInspection.InspectionTypeNumber,
                                    (itemInspection.IsPartial ? vTrue : vFalse));
                            }
                        }
                        else if (bShowAll)
                        {
                            // Only inspections of the requested type are listed here, and they are
                            // not counted. Inspections of other types never appear in dtStatus.
                            if (bIsSpecifiedType)
                            {
                                string sExistsCriteria = "gcType = '" + processState + "' and ProcessStateStatusCheckKey = '" + nStatusCheckKey + "' and gcKey = '" + itemInspection.InspectionKey + "'";
                                DataRow[] foundRows = dtStatus.Select(sExistsCriteria);
                                if (foundRows.Length == 0)
                                {
                                    dtStatus.Rows.Add("Passed", "N", vDesc, vValue, processState, itemInspection.InspectionKey.ToString(),
                                        itemInspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(),
                                        itemInspection.AssignedTo.EmployeeID, itemInspection.ScheduledDateTime.ToShortDateString(), "",
                                        itemInspection.InspectionType.Code, itemInspection.InspectionTypeNumber,
                                        (itemInspection.IsPartial ? vTrue : vFalse));
                                }
                            }
                        }
                    }

                }
            }
            // The return value reflects matches only. With bShowAll, the rows marked "Passed" do
            // not add to it.
            return nCount;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Check Inspection Status based on the result and/or type.
        /// </summary>
        /// <param name="sInspectionResult">Desired Inspection Result to be checked</param>
        /// <param name="sInspectionType">Desired Inspection Type to be checked</param>
        /// <param name="bCheckRelevantOnly">Check only for relevant Inspections</param>
        /// <returns>number of matching inspections</returns>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, bool bCheckRelevantOnly)
        {
            // Unlike the private overload, this one writes nothing to a status table and can be
            // told to ignore relevance.
            int nCount = 0;
            Result oResult = Result.Success;
            if (Inspections != null)
            {
                foreach (IInspection itemInspection in Inspections)
                {
                    // Because && binds tighter than ||, a match is either an equal,
                    // case-insensitive code that is not a single space, or a criterion and code
                    // that are both a single space. An empty criterion therefore matches only
                    // empty codes, never " ". For example, a criterion of "" matches code "" but
                    // not code " ".
                    if (itemInspection.InspectionResult.Code.CompareTo(" ") != 0 && itemInspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper()
                        || (sInspectionResult.CompareTo(" ") == 0 && itemInspection.InspectionResult.Code.CompareTo(" ") == 0))
                    {
                        // When bCheckRelevantOnly is false, relevance plays no part. When it is
                        // true, only inspections with IsRelevantInspection count.
                        if (!bCheckRelevantOnly || (bCheckRelevantOnly && itemInspection.IsRelevantInspection))
                        {
                            // Type matching works as in the private overload: an empty or
                            // single-space criterion accepts every type, and otherwise the codes
                            // must be equal, ignoring case.
                            if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0
                                || (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0 && sInspectionType.ToUpper() == itemInspection.InspectionType.Code.ToUpper()))
                            {
                                ++nCount;
                            }
                        }
                    }
                }
            }
            return nCount;
        }

        /// <summary>
        /// Checks an inspection's type against its application's type and replaces
        /// oInspection.InspectionType with a loaded component. With a null inspection, or an empty
        /// type code, it returns Success and changes nothing.
        /// </summary>
        private Result DoInspectionTypeValidation(IInspection oInspection)
        {
            Result oResult = Result.Success;
            if (oInspection != null)
            {
                // The new component is filled from the inspection's code and description and from
                // the application's type, which is reloaded by key, so ValidateInspectionType
                // checks the code against that application type.
                IInspectionType oInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType", null, this.UserInfo);
                if (oInspectionType != null && oInspection.InspectionType.Code.Length > 0)
                {
                    //load the Inspection type by code, to get the Inspection Type Key
                    oInspectionType.Code = oInspection.InspectionType.Code;
                    oInspectionType.Description = oInspection.InspectionType.Description;
                    oInspectionType.ApplicationType = oInspection.ProjectApplication.ApplicationType;
                    oInspectionType.ApplicationType.LoadByKey();

                    //Check if the type is Valid (that means the type is atleast configured for the given application type)
                    oResult = oInspectionType.ValidateInspectionType();
                    // A successful validation that found no data means the type is not configured
                    // for this application type. This becomes the critical error 3607003, and the
                    // inspection type is left unchanged.
                    if (oResult.IsSuccess && oResult.IsNoDataFound)
                    {
                        oResult = new Result(3607003, ResultSeverity.Critical, "Invalid Inspection Type");
                    }
                    else if (oResult.IsSuccess)//The is configured for the given application type
                    {
                        //if the Inspection Type key is valid, then attach the type to the inspection, else use the Code
                        if (oInspection.InspectionType.InspectionTypeKey > 1)
                        {
                            // If this component cannot be created, the inspection type is left as
                            // it was and the Result is still the validation's success.
                            IInspectionType oInspectypeByKey = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType", null, this.UserInfo);
                            if (oInspectypeByKey != null)
                            {
                                oInspectypeByKey.InspectionTypeKey = oInspection.InspectionType.InspectionTypeKey;
                                oInspectypeByKey.LoadByKey();
                                // The type loaded by key is kept only when its code equals the
                                // inspection's code exactly; otherwise the code-based component is
                                // used. For example, key 42 loading a type with code "FRAM" while
                                // the inspection says "FOUN" gives the "FOUN" type.
                                if (oInspection.InspectionType.Code.Equals(oInspectypeByKey.Code))
                                {
                                    oInspection.InspectionType = oInspectypeByKey;
                                }
                                else
                                {
                                    oInspectionType.LoadByKey();
                                    oInspection.InspectionType = oInspectionType;
                                }
                            }
                        }
                        else
                        {
                            oInspectionType.LoadByKey();
                            oInspection.InspectionType = oInspectionType;
                        }
                    }
                }
            }
            // A failed ValidateInspectionType Result is returned unchanged. A success here means
            // the inspection now holds a loaded type.
            return oResult;
        }

        /// <summary>
        /// When delete, make sure Project model is not used by building application
        /// </summary>
        private Result ProjectModelUsed()
        {
            // Looks for building applications whose ModelHomeProject is this project's key. Any
            // hit is reported as a critical error.
            Result oResult = Result.Success;
            Result methodResult = Result.Success;
            IBuildingApplicationCollection oCollection = (IBuildingApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplicationCollection", null, this.UserInfo);
            // If the collection cannot be created, no check runs and Success is returned.
            if (oCollection != null)
            {
                oCollection.ModelHomeProject = this.ProjectApplicationKey;
                methodResult = oCollection.Load();
                // Loaded rows mean the model is in use, giving the critical error 3592989. No data
                // found is success, and a failed load is passed through unchanged.
                if (methodResult.IsSuccess && !methodResult.IsNoDataFound)
                {
                    oResult = oResult.Add(3592989, ResultSeverity.Critical, "Project Model in Use by Building Applications");
                }
                else if (!methodResult.IsSuccess)
                {
                    oResult = methodResult;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Delete all data in PROJMODEL
        /// </summary>
        /// <returns></returns>
        public Result DeleteModels()
        {
            // Deletes models one at a time and stops at the first failure, adding the critical
            // error 4274997. Models already deleted are not restored by this method.
            Result oResult = Result.Success;
            foreach (IProjectModel oItem in this.Models)
            {
                if (oItem.Delete().HasFailed)
                {
                    oResult = oResult.Add(4274997, ResultSeverity.Critical, "Error occurred during PROJMODEL delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method inserts a new row into the business object table.
        /// </summary>
        /// <returns>A value of type <c>Result</c> that describes if the insert was successful.</returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The transaction name "A_1092_3592" must match the Commit and RollBack calls below.
            oResult = BeginTransaction("A_1092_3592");
            // Holds an initial-state failure, which is reported after commit without undoing the
            // Add.
            Result oStateError = Result.Success;

            if (oResult.IsSuccess)
            {
                try
                {
                    // SetDefaultValues replaces the transaction Result. Later steps accumulate
                    // onto it.
                    oResult = SetDefaultValues();

                    // Turn on collection transaction integrity
                    this.ProcessCollectionsRecursively = true;

                    // A process state that is already set is cleared, so the new record does not
                    // carry a state code into the insert. A blank code is left alone.
                    if (this.ProcessState.Code != null && this.ProcessState.Code.Trim().Length > 0)
                    {
                        oResult = oResult + this.ProcessState.Clear();
                    }

                    this.StartApplicationDetailsFlag = true;

                    this.LastActivityDateTime = ServerApplication.GetDateNow();

                    // Responsible-account and billing-account handling runs only when the "CDR
                    // Billing" server license is held.
                    if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    {
                        //Responsible account handling
                        IApplicant oRespAccountHolder = null;
                        // When the application type names the primary applicant as account holder,
                        // the primary applicant is used; otherwise the applicant flagged as
                        // responsible account holder is fetched.
                        if (this.ApplicationType.RespAccountHolder == CDRRespAccountHolder.Primary)
                        {
                            oResult += this.Applicants.GetPrimaryApplicant(out oRespAccountHolder);
                        }
                        else
                        {
                            oResult += this.Applicants.GetRespAccountHolder(out oRespAccountHolder);
                        }
                        if (oRespAccountHolder != null)
                        {
                            oRespAccountHolder.IsRespAccountHolder = true;

                            // The account lookup is keyed by the holder's contact and identity,
                            // the application's address, parcel, property and asset keys, the
                            // applicant type as text, and the account type chosen by
                            // GetAccountTypeToLoad.
                            GetActiveBillingAccountParameters oParam = new GetActiveBillingAccountParameters();
                            // Starts at 1 and is passed by ref, so GetActiveBillingAccount can
                            // replace it with the key it finds.
                            Int32 nAccountKey = 1;
                            oParam.contactKey = oRespAccountHolder.Contact.ContactKey;
                            oParam.nAddressKey = this.Address.AddressKey;
                            oParam.nIdentityKey = oRespAccountHolder.Contact.Identity.IdentityKey;
                            oParam.nParcelKey = this.Parcel.ParcelKey;
                            oParam.nPropertyKey = this.Property.PropertyKey;
                            oParam.nAssetKey = this.Asset.AssetKey;
                            oParam.sIdentityCapacity = oRespAccountHolder.ApplicantType.ToString();
                            oParam.nAccoutTypeToLoad = GetAccountTypeToLoad(oRespAccountHolder.ApplicantType);

                            oResult += this.Application.GetActiveBillingAccount(ref nAccountKey, oParam);
                            if (oResult.IsSuccess)
                            {
                                // The account is assigned only on success. The rollback paths
                                // below reset it to 1.
                                this.Application.Account = nAccountKey;
                            }
                        }
                        else
                        {
                            // Assignment replaces any earlier Result with error 3590000, so every
                            // later step that needs IsSuccess is skipped and the transaction rolls
                            // back.
                            oResult = new Result(3590000, ResultSeverity.Error, "A responsible account holder is required to create an Account");
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        // The Application row is added before this row and before the application
                        // number is assigned.
                        oResult = oResult + Application.Add();
                    }

                    if (oResult.IsSuccess)
                    {
                        // A blank number gets the placeholder "ZZWelririx8APNO" for the insert,
                        // because the final number is built from ProjectApplicationKey, which is
                        // only read after AddInternal. A number supplied by the caller is kept.
                        if (this.ApplicationNumber.Length == 0)
                        {
                            this.ApplicationNumber = "ZZWelririx8APNO";
                        }

                        // Stamps the current employee on the matching By fields of any dirty
                        // status dates before AddInternal writes the row.
                        this.UpdateStatusBy();

                        oResult = oResult + this.AddInternal();

                        if (oResult.IsSuccess)
                        {
                            // Links the Application back to this project family and key. The
                            // Result of this Application.Update is not added to oResult.
                            Application.CDRProductFamily = CDRProductFamily.Project;
                            Application.CDRProductFamilyApplicationKey = this.ProjectApplicationKey;
                            Application.Update();
                        }

                        // Only a record still holding the placeholder is renumbered. For example,
                        // a prefix of "BP" and key 1234 give "BP1234", and with no prefix the
                        // number is "1234".
                        if (oResult.IsSuccess && this.ApplicationNumber.CompareTo("ZZWelririx8APNO") == 0)
                        {
                            // Application number is the application type prefix followed by the key
                            if (this.ApplicationType.ApplicationNumberPrefix != null && this.ApplicationType.ApplicationNumberPrefix.Length > 0)
                            {
                                this.ApplicationNumber = this.ApplicationType.ApplicationNumberPrefix + this.ProjectApplicationKey.ToString();
                            }
                            else
                            {
                                this.ApplicationNumber = this.ProjectApplicationKey.ToString();
                            }

                            // A process state key below 1 is set to 1 before the renumbered record
                            // is saved.
                            if (this.ProcessState.ProcessStateKey < 1)
                            {
                                this.ProcessState.ProcessStateKey = 1;
                            }

                            // Update opens its own transaction named "U_1092_3592" inside this one
                            // and calls ProcessNextState after it commits.
                            oResult = oResult + this.Update();
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + this.AutoFillContractorLicenses();
                        }

                        // If the record initial state is defined for the selected Application Type then process to that state. 
                        String vNextState;
                        // Moves to the application type's initial state only when
                        // CheckInitialState returns true with a non-blank state other than a
                        // single space.
                        if (oResult.IsSuccess && this.ApplicationType.CheckInitialState(out vNextState) && vNextState.Length > 0 && vNextState.CompareTo(" ") != 0)
                        {
                            // The key is saved because a failed state change may leave
                            // ProjectApplicationKey at 0. Restoring it and reloading puts the
                            // object back on the row that was inserted.
                            Int32 nOriginalPADKey = this.ProjectApplicationKey;    //record the ProjectApplicationKey

                            Result oStateResult = this.ProcessAllNextState(vNextState, true);
                            if (!oStateResult.IsSuccess)
                            {
                                //The application record has been created, do not un-do the Add process
                                if (this.ProjectApplicationKey == 0)   //make sure the ProjectApplicationKey has not been cleared
                                {
                                    this.ProjectApplicationKey = nOriginalPADKey;
                                    this.LoadByKey();
                                }

                                //Show the user the error from ProcessNextState()
                                oStateError = new Result(3616996, ResultSeverity.Error, oStateResult.Description);
                            }
                            else
                            {
                                oResult += oStateResult;
                            }
                        }
                    }

                    if (oResult.IsSuccess)
                    {
                        // The commit Result replaces the accumulated one, and the held state error
                        // is then added to it.
                        oResult = CommitTransaction("A_1092_3592");
                        oResult += oStateError;
                    }
                    else
                    {
                        // On failure the rollback Result is appended and the Application's account
                        // is reset to 1, undoing the in-memory assignment made earlier.
                        oResult = oResult + RollBackTransaction("A_1092_3592");
                        this.Application.Account = 1;
                    }
                }
                catch (Exception ex)
                {
                    // Same cleanup as the failure branch, with the exception wrapped as error
                    // 2031.
                    oResult = oResult + RollBackTransaction("A_1092_3592");
                    this.Application.Account = 1;
                    oResult = oResult + new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Chooses which account type to look up. The default is Project, and Address or Parcel is
        /// used only where the configuration allows it and the location key is above 1.
        /// </summary>
        private Int32 GetAccountTypeToLoad(ProjectApplicantType ApplicantType)
        {
            Int32 nReturn = (Int32)CDRAccountType.Project;
            CDRAccountTypeConfiguration oAccountTypeConfig = this.ApplicationType.AccountTypeConfiguration;
            // An Undefined configuration is treated as PerPermit.
            if (oAccountTypeConfig == CDRAccountTypeConfiguration.Undefined) { oAccountTypeConfig = CDRAccountTypeConfiguration.PerPermit; }

            if (oAccountTypeConfig == CDRAccountTypeConfiguration.PerPermit)
            {
                // Under PerPermit only the primary applicant gets a location account. For example,
                // a non-primary applicant with AddressKey 57 still gets the Project type.
                if (ApplicantType == ProjectApplicantType.PrimaryApplicant)
                {
                    if (this.Address.AddressKey > 1)
                    {
                        nReturn = (Int32)CDRAccountType.Address;
                    }
                    else if (this.Parcel.ParcelKey > 1)
                    {
                        nReturn = (Int32)CDRAccountType.Parcel;
                    }
                }
            }
            else if (oAccountTypeConfig == CDRAccountTypeConfiguration.PerLocation)
            {
                // Under PerLocation every applicant type prefers Address, then Parcel, then
                // Project. Any other configuration returns Project.
                if (this.Address.AddressKey > 1)
                {
                    nReturn = (Int32)CDRAccountType.Address;
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    nReturn = (Int32)CDRAccountType.Parcel;
                }
            }
            return nReturn;
        }

        /// <summary>
        /// This method verifies and updates the information in the Welririx data model. The method also handles any
        /// necessary transaction and concurrency issues.
        /// </summary>
        /// <returns>A value of type <c>Result</c> that describes if the Update was successful.</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // The transaction name "U_1092_3592" must match the Commit and RollBack calls below.
            oResult = BeginTransaction("U_1092_3592");

            if (oResult.IsSuccess)
            {
                try
                {
                    DateTime dtNow = ServerApplication.GetDateNow();

                    if (oResult.IsSuccess)
                    {
                        this.LastActivityDateTime = dtNow;
                    }

                    //Update the employee who make the last change
                    this.UpdateStatusBy();

                    // The Application row is written first, and this row is written only if that
                    // succeeds.
                    oResult = Application.Update();

                    if (oResult.IsSuccess)
                    {
                        oResult = oResult + this.UpdateInternal();
                    }

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1092_3592");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("U_1092_3592");
                    }

                    // The next state is processed after the commit, outside this transaction. A
                    // failure there is added to the Result, but the saved changes stay committed.
                    if (oResult.IsSuccess)
                    {
                        oResult = oResult + this.ProcessNextState();
                    }
                }
                catch (Exception ex)
                {
                    oResult = oResult + RollBackTransaction("U_1092_3592");
                    oResult = oResult + new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// For each status date column marked dirty, records the current user's employee as the
        /// person responsible. Callers run it before the row is written, so the stamp is saved
        /// together with the date.
        /// </summary>
        private void UpdateStatusBy()
        {
            if (IsDirty("APDTTM")) // Add
            {
                this.ApplicationAddedBy = UserInfo.Employee;
            }
            if (IsDirty("APRVDTTM")) // Approved
            {
                this.ApprovedBy = UserInfo.Employee;
            }
            if (IsDirty("FINDTTM")) // Finalized
            {
                this.FinalizedBy = UserInfo.Employee;
            }
            if (IsDirty("TMPCOODTTM")) // Temporary COO Approved
            {
                this.TemporaryCOOIssuedBy = UserInfo.Employee;
            }
            if (IsDirty("COODTTM")) // COO Issued
            {
                this.COOIssuedBy = UserInfo.Employee;
            }
        }

        /// <summary>
        /// This method removes the data associated with the instance of the business object from the Welririx data model
        /// . The method also handles any necessary transaction and concurrency issues.
        /// </summary>
        /// <returns>A value of type <c>Result</c> that describes if the Delete was successful.</returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // The transaction name "D_1092_3592" must match the Commit and RollBack calls below.
            oResult = BeginTransaction("D_1092_3592");
            if (oResult.IsSuccess)
            {
                try
                {
                    // When the Application has fees, the record is kept: its status becomes
                    // Deleted through Update, and then its related records are removed.
                    // DeleteInternal is not called on this path.
                    if (Application.HasFees())
                    {
                        this.ProjectApplicationStatus.Code = TheProjectStatus.Deleted;
                        this.ProjectApplicationStatus.Load();
                        oResult += this.Update();

                        if (oResult.IsSuccess)
                        {
                            // DeleteAPAssociatedRecords replaces oResult, which is a success at
                            // this point.
                            oResult = Application.DeleteAPAssociatedRecords();
                            // Applicants are deleted only when the "CDR Billing" license is not
                            // held.
                            if (!this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                            {
                                if (oResult.IsSuccess)
                                {
                                    oResult = oResult + DeleteApplicants();
                                }
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteApplicantLicenseChecks();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteApplicationDetails();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteAssociatedProperties();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteConditions();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteEmployees();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteEventLogs();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + DeleteInspections();
                            }
                            // Models are deleted only when no building application uses this
                            // project as a model. Otherwise the critical usage error is added and
                            // every following step is skipped.
                            if (oResult.IsSuccess)
                            {
                                //make sure model is not in used by Building Application
                                Result oUsed = this.ProjectModelUsed();
                                if (oUsed.IsSuccess)
                                {
                                    oResult = oResult + DeleteModels();
                                }
                                else
                                {
                                    oResult = oResult + oUsed;
                                }
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeleteParentChildRelationships();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeleteProjectBuildingApplications();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeletePlanningProjectApplications();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeleteAssociatedApplications();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeletePlanCopies();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeleteRequiredLicenses();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeleteReviews();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeleteSupervisorApprovals();
                            }
                            if (oResult.IsSuccess)
                            {
                                oResult = oResult + this.DeletePlanningConditions();
                            }
                        }
                        else
                        {
                            // Adds the critical error 3592998 to the failed Update Result.
                            oResult = oResult.Add(3592998, ResultSeverity.Critical, "An error occurred when updating record");
                        }
                    }
                    else
                    {
                        // Without fees, the record is deleted fully: child links, inspections,
                        // reviews and planning data are removed, and DeleteInternal removes this
                        // row last.
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeleteParentChildRelationships();
                        }
                        // Added whatever the previous step returned, so a model used by building
                        // applications fails the delete and causes a rollback.
                        oResult = oResult + ProjectModelUsed();
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeletePlanningConditions();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeleteProjectBuildingApplications();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeletePlanningProjectApplications();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeleteAssociatedApplications();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeletePlanCopies();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeleteInspections();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeleteReviews();
                        }
                        if (oResult.IsSuccess)
                        {
                            oResult = oResult + DeleteInternal();
                        }
                    }
                    if (oResult.IsSuccess)
                    {
                        // The commit Result replaces the accumulated success. On failure the
                        // rollback Result is appended instead.
                        oResult = CommitTransaction("D_1092_3592");
                    }
                    else
                    {
                        oResult = oResult + RollBackTransaction("D_1092_3592");
                    }
                }
                catch (Exception ex)
                {
                    oResult = oResult + RollBackTransaction("D_1092_3592");
                    oResult = oResult + new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Delete all data in ProjParentChild
        /// </summary>
        /// <returns></returns>
        public Result DeleteParentChildRelationships()
        {
            // Removes this project's child links first, then its parent links. Each loop stops at
            // its first failed delete, and a failure in the child loop skips the parent loop.
            Result oResult = Result.Success;
            foreach (IParentChildRelationship oItem in this.ChildrenRelationships)
            {
                if (oItem.Delete().HasFailed)
                {
                    oResult += oResult.Add(3930997, ResultSeverity.Critical, "An error occurred during Child PROJPARENTCHILD delete");
                    break;
                }
            }
            if (oResult.IsSuccess)
            {
                foreach (IParentChildRelationship oItem in this.ParentRelationships)
                {
                    if (oItem.Delete().HasFailed)
                    {
                        oResult += oResult.Add(3930997, ResultSeverity.Critical, "An error occurred during Parent PROJPARENTCHILD delete");
                        break;
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Used when a project application is deleted to remove entries in PROJBLDGAPPL.
        /// </summary>
        /// <returns></returns>
        public Result DeleteProjectBuildingApplications()
        {
            // Removes each building-application link through DeleteProjectBuilding and stops at
            // the first failure with the critical error 3929997.
            Result oResult = Result.Success;
            foreach (IProjectBuildingApplication oItem in this.AssociatedBuildingApplications)
            {
                if (oItem.DeleteProjectBuilding().HasFailed)
                {
                    oResult += oResult.Add(3929997, ResultSeverity.Critical, "An error occurred during PROJBLDGAPPL delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Used when a project application is deleted to remove entries in PLANPROJAPPL.
        /// </summary>
        /// <returns></returns>
        public Result DeletePlanningProjectApplications()
        {
            // Removes each planning-application link and stops at the first failure with the
            // critical error 4247997.
            Result oResult = Result.Success;
            foreach (IPlanningProjectApplication oItem in this.AssociatedPlanningApplications)
            {
                if (oItem.DeletePlanningProjectApplication().HasFailed)
                {
                    oResult += oResult.Add(4247997, ResultSeverity.Critical, "An error occurred during Planning.PLANPROJAPPL delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Related links can record this application in either position. Links are first loaded
        /// with Application1 set to the key and deleted, then the collection is reloaded with
        /// Application2 set to the key and those are deleted.
        /// </summary>
        public Result DeleteAssociatedApplications()
        {
            Result oResult = Result.Success;
            IApplicationRelatedLinkCollection oItems = (IApplicationRelatedLinkCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", this.UserInfo);
            if (oItems != null)
            {
                oItems.Application1 = this.ProjectApplicationKey;
                oResult = oItems.Load();
                // A failed load skips both delete passes and is returned as the Result.
                if (oResult.IsSuccess)
                {
                    foreach (IApplicationRelatedLink oItem in oItems)
                    {
                        if (oItem.DeleteLink().HasFailed)
                        {
                            oResult = oResult.Add(8903994, ResultSeverity.Critical, "An error occurred during APRELATEDLINK:APKEY1 delete");
                            break;
                        }
                    }
                }
                if (oResult.IsSuccess)
                {
                    // The collection is emptied before the second load, so links from the first
                    // pass are not walked again.
                    oItems.Clear();
                    oItems.Application2 = this.ProjectApplicationKey;
                    oResult += oItems.Load();
                    if (oResult.IsSuccess)
                    {
                        foreach (IApplicationRelatedLink oItem in oItems)
                        {
                            if (oItem.DeleteLink().HasFailed)
                            {
                                oResult = oResult.Add(8903994, ResultSeverity.Critical, "An error occurred during APRELATEDLINK:APKEY2 delete");
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // If the collection cannot be created, the critical error 8903994 is returned
                // without deleting anything.
                oResult = oResult.Add(8903994, ResultSeverity.Critical, "An error occurred during APRELATEDLINK delete");
            }
            return oResult;
        }

        /// <summary>
        /// Used when a project application is deleted to remove entries in PROJPLANCOPY.
        /// </summary>
        /// <returns></returns>
        public Result DeletePlanCopies()
        {
            // For each plan copy, its log entries are deleted first and then the copy itself. If
            // the log collection cannot be created, Success is returned and nothing is deleted.
            Result oResult = Result.Success;
            IPlanCopyLogCollection oItems = (IPlanCopyLogCollection)ServerApplication.NewComponent("Welririx.CDR.Project.PlanCopyLogCollection", null, this.UserInfo);
            if (oItems != null)
            {
                foreach (IPlanCopy oItem in this.PlanCopies)
                {
                    oItems.Clear();
                    oItems.PlanCopy = oItem.PlanCopyKey;
                    // The Result of this Load is not checked. A failed load simply leaves no logs
                    // to delete.
                    oItems.Load();

                    // The logs are copied into a separate list before deletion, so a Delete that
                    // changes oItems cannot disturb the loop.
                    ArrayList L = new ArrayList();
                    foreach (IPlanCopyLog oItem1 in oItems)
                    {
                        L.Add(oItem1);
                    }

                    foreach (IPlanCopyLog oPlanCopyLog in L)
                    {
                        if (oPlanCopyLog.Delete().HasFailed)
                        {
                            oResult = oResult.Add(6535999, ResultSeverity.Critical, "An error occurred during PROJPLANCOPYLOG delete");
                            break;
                        }
                    }

                    // A failed log delete leaves only the inner loop. The copy is then not deleted
                    // because oResult has failed.
                    if (oResult.IsSuccess && oItem.Delete().HasFailed)
                    {
                        oResult = oResult.Add(6527998, ResultSeverity.Critical, "An error occurred during PROJPLANCOPY delete");
                        break;
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Used when a project application is deleted to remove entries in PROJLICREQ.
        /// </summary>
        /// <returns></returns>
        public Result DeleteRequiredLicenses()
        {
            // Deletes required licenses one at a time and stops at the first failure with the
            // critical error 3771999.
            Result oResult = Result.Success;
            foreach (IRequiredLicense oItem in this.RequiredLicenses)
            {
                if (oItem.Delete().HasFailed)
                {
                    oResult = oResult.Add(3771999, ResultSeverity.Critical, "An error occurred during PROJLICREQ delete");
                    break;
                }
            }
            return oResult;
        }

        #endregion

    }

}
