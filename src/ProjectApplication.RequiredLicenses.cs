namespace Welririx.CDR.Project
{
	using System;
	using System.Collections;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Resources;
	using System.Data;
    using System.Data.SqlTypes;

	/// <summary>
	/// Provides implementation of Welririx.CDR.Project.ProjectApplicationBase 
	/// and methods for IProjectApplication interface. 
	/// </summary>
	public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, IFeeRecalc
	{

        /// <summary>
        /// Hooks up to the event handler. Persists the new condition status code.
        /// Performs rollback if handler invokation fails.
        /// </summary>
        /// <param name="cond">The condition whose status is to be changed.</param>
        /// <returns>Welririx.Core.Result</returns>
        public Result ProcessAutoStatusFormula(IPlanningCondition cond)
        {
            Result res = Result.Success;

            // The condition status is changed if an Event is specified
            if (cond.ProjectAutoStatusFormula.HandlerKey > 1)
            {

                // Store off the current status
                string curstat = cond.Status.Code;

                // Invoke the handler
                object retVal;
                // The handler runs with this application as its context. Its return value is the
                // new status code.
                res = ServerApplication.InvokeSpecificEvent(
                    cond.ProjectAutoStatusFormula.HandlerKey, UserInfo, out retVal, this);

                // If the handler succeeded then update the status
                if (res.IsSuccess && retVal != null && retVal is string)
                {
                    string statuscode = (string)retVal;
                    // Clear() comes before setting the code so that Load() looks the status up by
                    // the new code alone, with nothing left over from the old one.
                    cond.Status.Clear();
                    cond.Status.Code = statuscode;
                    res = cond.Status.Load();

                    // Set the status back if the returned code was not found and
                    // send a failure back
                    if (res.IsNoDataFound)
                    {
                        // The previous status is reloaded so that the in-memory condition is left
                        // unchanged when the formula gives an unknown code.
                        cond.Status.Clear();
                        cond.Status.Code = curstat;
                        cond.Status.Load();

                        // The invalid code is put into the error message to show which value the
                        // formula returned.
                        res = new Result(1606003,
                            ResultSeverity.Error,
                            statuscode + " is not a valid status.");
                    }
                    else
                    {

                        // The status is OK.
                        // Save the condition and log the change in processing
                        res = cond.BeginTransaction("ProcessAutoStatusFormula");
                        res += cond.Update();    // Save off the new status

                        // Now add the log - condtions can have many statuses during their life
                        IPlanningConditionLog plnLog = (IPlanningConditionLog)
                            ServerApplication.NewComponent(
                            "Welririx.CDR.Project.PlanningConditionLog",
                            null, UserInfo);

                        // The log records the status key that was just loaded, not the code
                        // string.
                        plnLog.Status.PlanningConditionStatusKey = cond.Status.PlanningConditionStatusKey;
                        plnLog.ChangedBy = "AutoStatus Formula";
                        plnLog.ChangedDateTime = ServerApplication.GetDateNow();
                        plnLog.PlanningCondition.PlanningConditionKey = cond.PlanningConditionKey;
                        plnLog.ChangeType = PlanningConditionChangeType.State;
                        res += plnLog.Add();

                        // Results are combined with +=, so a failure in either the update or the
                        // log add rolls back both.
                        if (res.IsSuccess)
                        {
                            cond.CommitTransaction("ProcessAutoStatusFormula");
                        }
                        else
                        {
                            cond.RollBackTransaction("ProcessAutoStatusFormula");
                        }
                    } // end of if statement - IsNoDataFound
                }
            }

            return res;
        }

        /// <summary>
        /// Method to delete the Planning Condition records of this
        /// instance of a Project Application.
        /// </summary>
        /// <returns></returns>
        public Result DeletePlanningConditions()
        {
            Result res = Result.Success;


            // Deletion continues after a failure, so every condition is attempted. Each failure
            // adds its own critical entry to the result.
            foreach (IPlanningCondition cond in PlanningConditions)
            {
                if (cond.Delete().HasFailed)
                {
                    res = res.Add(4245997, ResultSeverity.Critical,
                        "An error occurred when deleting a PROJPLCOND record");
                }
            }
            return res;
        }

        /// <summary>
        /// Method to extend the PST item to Add Process Requirements defined for the PST state code.
        /// This will only be done for the initial Project Application Process State.  Any future
        /// changes to Project Application Process State are not dynamically reprocessed.
        /// Please note that additional parameters had to be added to call this method because it was 
        /// previously hardcoded to work only with applications.  Now it will work for both projects 
        /// and applications if the ProcessState record is passed in.
        /// </summary>
        /// <param name="sProcessState"></param>
        /// <returns></returns>
        public Result AddProcessStateRequiredLicenses(string sProcessState)
        {
            Result res = Result.Success;

            // create a Process State object
            IApplicationProcessState oPST = (IApplicationProcessState)
            ServerApplication.NewComponent(
                "Welririx.CDR.Project.ApplicationProcessState",
                null, UserInfo);
            // When no process state code is given, res stays Success. Processing is then gated
            // only by the ProcessStateKey test below.
            if ((sProcessState != null) && (sProcessState.Length > 0) && (oPST != null))
            {
                oPST.Code = sProcessState;
                oPST.ApplicationType = ApplicationType;

                // try to load-by-id this created PST
                res = oPST.LoadByID();
            }
            // make sure the LBID was OK... this code allows a failure if
            // the PST identified by the passed project application has
            // no record in the database... if it does have a record then
            // the code will proceed past this IF statment and process it
            if (res.IsSuccess && res.Code != Result.NoDataFound.Code &&
                oPST.ProcessStateKey > 1)
            {
                ComponentList lstReqLic;

                // get the required licenses for the PST
                res = ApplicationType.GetProcessStateRequiredLicenses(
                    oPST.ProcessStateKey, out lstReqLic);

                // need to check each Required license group, to
                // see if we need to add it to the Project Application's
                // Required Licenses collection
                if (res.IsSuccess && lstReqLic != null)
                {
                    foreach (Object oLicGroup in lstReqLic)
                    {
                        ILicenseGroup oLG = (ILicenseGroup)
                          ServerApplication.NewComponent(
                            "Welririx.CDR.Project.LicenseGroup",
                            null, UserInfo);
                        if (oLG != null)
                        {
                            // The list entries are DictionaryEntry pairs whose Value is the
                            // license group. The component created above is replaced by that
                            // value.
                            DictionaryEntry dE = (DictionaryEntry)oLicGroup;
                            oLG = (ILicenseGroup)dE.Value;

                            // load by key this license group
                            res = oLG.LoadByKey();

                            // decide if we want to add this license group
                            // based on the evaluation of the add-on conditions
                            // formula
                            if (res.IsSuccess)
                            {
                                // assume we're adding it
                                bool bAdd = true;
                                // Without a configured add-on formula (HandlerKey 1 or less), the
                                // group is always added.
                                if (oLG.AddOnConditionFormula.HandlerKey > 1)
                                {
                                    // Invoke the handler
                                    object oRetVal;
                                    res = ServerApplication.InvokeSpecificEvent(
                                        oLG.AddOnConditionFormula.HandlerKey,
                                        this.UserInfo, out oRetVal, this);

                                    // override the flag if the event returns false
                                    if (res.IsSuccess && oRetVal != null &&
                                        oRetVal.GetType() == typeof(System.Boolean))
                                    {
                                        // Only a Boolean return can turn the add off. A null or
                                        // non-Boolean return keeps the default of true.
                                        bAdd = (bool)oRetVal;
                                    }
                                }

                                if (res.IsSuccess)
                                {
                                    // now add it
                                    if (bAdd)
                                    {
                                        // loop thru the LicGrpTypes to add individual LRs
                                        foreach (ILicenseGroupType oLGT in oLG.LicenseGroupTypes)
                                        {
                                            // ignore any blank LicTypes
                                            if (oLGT.ContractorLicenseType.Code.Length > 0 &&
                                                oLGT.ContractorLicenseType.Code.CompareTo(" ") != 0)
                                            {
                                                // add the RequiredLicense ONLY if it is unique
                                                // (that is, not already in the list)
                                                bool bAdd2 = false;

                                                // check to see that the collection does not already
                                                // have this required license
                                                foreach (IRequiredLicense oReqLic in this.RequiredLicenses)
                                                {
                                                    // A required license counts as a duplicate only when
                                                    // both the type code and the group number match. The
                                                    // same type in two groups is kept twice.
                                                    if (oLGT.ContractorLicenseType.Code ==
                                                        oReqLic.ContractorLicenseType.Code &&
                                                        oLGT.GroupNumber == oReqLic.GroupNumber)
                                                    {
                                                        // it's already there
                                                        bAdd2 = true;
                                                        break;
                                                    }
                                                }

                                                // add this RequiredLicense only in the above determined to need it
                                                if (!bAdd2)
                                                {
                                                    // create the new instance
                                                    IRequiredLicense oReqLic = (IRequiredLicense)
                                                    ServerApplication.NewComponent(
                                                        "Welririx.CDR.Project.RequiredLicense",
                                                        null, UserInfo);
                                                    if (oReqLic != null)
                                                    {
                                                        // The new required license takes the group number
                                                        // from the license group type, which keeps the group
                                                        // structure used by the license checks.
                                                        oReqLic.ContractorLicenseType = oLGT.ContractorLicenseType;
                                                        oReqLic.GroupNumber = oLGT.GroupNumber;
                                                        // add it to this project application
                                                        res = this.RequiredLicenses.Add(oReqLic);
                                                    }
                                                }

                                            } // end of "adding a single licenseGroupType to a Required license
                                        } // end of LicGrpType loop (foreach)

                                    } // end of "enable/disable logic as evaluated from Add-On condition (else = do not add this licensegroup"

                                }

                                // The first failure in loading a group, running its formula or
                                // adding a license stops the remaining groups, and that failure is
                                // returned.
                                if (res.HasFailed)
                                {
                                    break;  // break out of foreach loop if this licensegroup add failed!
                                }
                            } // end of loading license group

                        } // end of non-null licensegroup object

                    } // end of LicenseGroup (oLicGroup) foreach loop

                } // end of lstReqLic non-null

            } // end of non-null oPST created object

            return res;

        }

        /// <summary>
        /// Basd on the app process state, verify the application licenses 
        /// </summary>
        /// <returns></returns>
        public bool CheckApplicationStatusLicenses()
        {
            // Overwritten below by the composite result. An application with no required licenses
            // returns true.
            bool bRetVal = false;    // assume it's all not valid

            // Both flags start true so that an empty or all-blank required license list reports
            // valid. The composite stays true only while every group checked so far is valid.
            SqlBoolean bCompositeValid = new SqlBoolean(true); // assume it's validing licenses for us!
            SqlBoolean bGroupValid = new SqlBoolean(true); // assume it's validing licenses for us!

            int nCurGroupNumber = 0; // non-valid group number key

            // sort the required licenses
            ArrayList oReqLicList = new ArrayList();
            foreach (IRequiredLicense oReq in RequiredLicenses)
            {
                oReqLicList.Add(oReq);
            }

            // sort it and loop thru each
            if (oReqLicList.Count > 0)
            {
                LicenseTypeComparer comparer = new LicenseTypeComparer();

                // Sorting with LicenseTypeComparer is expected to bring licenses of one group next
                // to each other. Each group is then evaluated once, on the first license where the
                // group number changes, and the result is reused for the rest of that run.
                oReqLicList.Sort(comparer);
                foreach (Object oReqLic in oReqLicList)
                {
                    // break out of the loop, if not valid, no need For futher processing
                    if (!bCompositeValid) { break; }

                    IRequiredLicense oL = (IRequiredLicense)
                    ServerApplication.NewComponent(
                        "Welririx.CDR.Project.RequiredLicense",
                        null, UserInfo);
                    if (oL != null)
                    {
                        oL = (IRequiredLicense)oReqLic;
                        // ignore any blank LicTypes
                        if (oL.ContractorLicenseType.Code.Length > 0 &&
                            oL.ContractorLicenseType.Code.CompareTo(" ") != 0)
                        {
                            // check for a group change
                            if (nCurGroupNumber != oL.GroupNumber)
                            {
                                // The group check scans the whole sorted list for this group
                                // number. Within a group, one valid license type is enough for the
                                // group to pass.
                                bGroupValid = this.CheckGroupLicense(oReqLicList, oL.GroupNumber);
                            }

                            // ok - now figure out if the comp valid flag still holds
                            bCompositeValid = bCompositeValid & bGroupValid;

                        } // end if non-blank

                        // save off the last valid group number
                        nCurGroupNumber = oL.GroupNumber;

                    }

                }
            }

            bRetVal = (bool)bCompositeValid;  // convert to bool

            return bRetVal;
        }

        /// <summary>
        /// Method to check whether the application's displayed license is valid with this overload.  
        /// The CheckAppicationStatusLicenses method checks using the hidden 1 group.  This executes
        /// the same code, but passes the group of the license that they see to check it.
        /// </summary>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        public bool CheckApplicationStatusLicenses(
            ref DataTable dtStatus)
        {
            // should pass in 1 to check against the displayed licenses.
            return this.CheckApplicationStatusLicenses(1, ref dtStatus);
        }

        private bool CheckApplicationStatusLicenses(int StatusCheckKey, ref DataTable dtStatus)
        {
            bool bRetVal = false;    // assume it's all not valid
            // The key is written as a string into every status row this check adds. For example,
            // key 1 becomes "1".
            string sGroupKey = StatusCheckKey.ToString();  // convert this here to avoid ToString for each license check

            SqlBoolean bCompositeValid = new SqlBoolean(true); // assume it's validing licenses for us!
            SqlBoolean bGroupValid = new SqlBoolean(true); // assume it's validing licenses for us!

            int nCurGroupNumber = 0; // non-valid group number key

            // sort the required licenses
            ArrayList oReqLicList = new ArrayList();
            foreach (IRequiredLicense oReq in RequiredLicenses)
            {
                oReqLicList.Add(oReq);
            }

            // sort it and loop thru each
            if (oReqLicList.Count > 0)
            {
                LicenseTypeComparer comparer = new LicenseTypeComparer();

                oReqLicList.Sort(comparer);
                // Unlike the overload without a table, this loop does not stop at the first failed
                // group. Every group is checked so that each one gets its rows in dtStatus.
                foreach (Object oReqLic in oReqLicList)
                {
                    IRequiredLicense oL = (IRequiredLicense)
                    ServerApplication.NewComponent(
                        "Welririx.CDR.Project.RequiredLicense",
                        null, UserInfo);
                    if (oL != null)
                    {
                        oL = (IRequiredLicense)oReqLic;
                        // ignore any blank LicTypes
                        if (oL.ContractorLicenseType.Code.Length > 0 &&
                            oL.ContractorLicenseType.Code.CompareTo(" ") != 0)
                        {
                            // check for a group change
                            if (nCurGroupNumber != oL.GroupNumber)
                            {
                                // A row is added to dtStatus for each failing license type, and
                                // one "Passed" row is added per group that passes.
                                bGroupValid = this.CheckGroupLicense(
                                    sGroupKey, oReqLicList, oL.GroupNumber, ref dtStatus);
                            }

                            // ok - now figure out if the comp valid flag still holds
                            bCompositeValid = bCompositeValid & bGroupValid;

                        } // end if non-blank

                        // save off the last valid group number
                        nCurGroupNumber = oL.GroupNumber;

                    }

                }
            }

            bRetVal = (bool)bCompositeValid;  // convert to bool

            return bRetVal;
        }

        #region Checking Licenses

        /// <summary>
        /// Check that the application has a valid contractor license applicant check.  The valid check
        /// will look at the contractorlicense expiration date, blank Applicant Checks if autofill is
        /// turned on and store off the valid checks.
        /// </summary>
        /// <param name="sContractorLicenseType"></param>
        /// <returns></returns>
        public SqlBoolean CheckValidLicense(string sContractorLicenseType)
        {
            Result res = Result.Success;

            //assume we don't have a valid license
            bool bValidLicense = false;

            DateTime dtNow = ServerApplication.GetDateNow();

            //check they do have a non-blank license
            if (sContractorLicenseType.Length > 0)
            {
                // first just loop thru and mark the applicant check independent if the 
                // contractor license is valid
                IContractorsLicense oCL;
                foreach (IApplicantLicenseCheck oAplChk in ApplicantLicenseChecks)
                {
                    oCL = (IContractorsLicense)ServerApplication.NewComponent(
                        "Welririx.Resources.ContractorsLicense",
                        null, UserInfo);

                    if (oCL != null)
                    {
                        oCL.ContractorsLicenseKey = oAplChk.RequiredContractorLicense.ContractorsLicenseKey;
                        res = oCL.LoadByKey();

                        // if match AND not inactive AND has an expiration date in the future, return True
                        if (res.IsSuccess && oCL.LicenseType.Code == sContractorLicenseType && !oCL.IsInactive)
                        {
                            // An ExpireDate in year 1 is the unset DateTime default and counts as
                            // never expiring. An expiry equal to the current server time counts as
                            // expired.
                            if (oCL.ExpireDate.CompareTo(dtNow) <= 0 && oCL.ExpireDate.Year > 1)
                            {
                                // The Contractor's License expiration date is somewhere in 
                                // the past.  It is NOT valid.  Try the next Contractor 
                                // License.
                            }
                            else
                            {
                                bValidLicense = true;
                                break;
                            }
                        }
                    }

                } // end foreach applicant license check

                // if autofill, call the applicant check add method
                if (!bValidLicense && ((IApplicationTypeBase)ApplicationType).AutoFill)
                {
                    // The Result from auto-fill is collected but not returned. Callers only see
                    // the SqlBoolean.
                    res += this.AddApplicantLicenseCheck(true, sContractorLicenseType, ref bValidLicense);
                }

            } // end of non-blank LicType

            // Converted implicitly from bool, so the return value is never SqlBoolean.Null.
            return bValidLicense;
        }

        /// <summary>
        /// This overload takes the earlier check and fills in a datatable with the licenses found
        /// for validation.  Valid licenses and licenses that are not valid are noted.  This is used
        /// to display it to the user.
        /// </summary>
        /// <param name="sContractorLicenseType"></param>
        /// <param name="dtStatus"></param>
        /// <param name="bSameGroup"></param>
        /// <returns></returns>
        public SqlBoolean CheckValidLicense(
            string sContractorLicenseType,
            ref DataTable dtStatus,
            bool bSameGroup)
        {
            // should pass in 1 to check against the displayed licenses.
            return this.CheckValidLicense("1", sContractorLicenseType, ref dtStatus, bSameGroup);
        }

        private SqlBoolean CheckValidLicense(
            string StatusCheckKey, string sContractorLicenseType,
            ref DataTable dtStatus, bool bSameGroup)
        {
            Result res = Result.Success;

            //assume we don't have a valid license type
            bool bFoundALicense = false;
            string sMsg = "";

            //assume we don't have a valid license found
            SqlBoolean bValidLicense = new SqlBoolean(false);

            DateTime dtNow = ServerApplication.GetDateNow();

            //check they do have a non-blank license
            if (sContractorLicenseType.Length > 0)
            {
                IContractorsLicense oCL;
                foreach (IApplicantLicenseCheck oAplChk1 in ApplicantLicenseChecks)
                {
                    oCL = (IContractorsLicense)ServerApplication.NewComponent(
                        "Welririx.Resources.ContractorsLicense",
                        null, UserInfo);

                    // Checks whose licensee is not effective are skipped entirely. They neither
                    // count as found nor as valid.
                    if (oAplChk1.RequiredContractorLicense.Licensee.IsEffective)
                    {
                        oCL.ContractorsLicenseKey = oAplChk1.RequiredContractorLicense.ContractorsLicenseKey;
                        res = oCL.LoadByKey();

                        // if match AND not inactive AND has an expiration date in the future, return True
                        if (res.IsSuccess && oCL.LicenseType.Code == sContractorLicenseType)
                        {
                            // Set before the inactive and expiry tests, so the failure row can
                            // tell "not found" from "found but not valid".
                            bFoundALicense = true;

                            if (!oCL.IsInactive)
                            {
                                // Same expiry rule as the other overload: year 1 means no expiry
                                // date, and expiring at or before now is not valid.
                                if (oCL.ExpireDate.CompareTo(dtNow) <= 0 && oCL.ExpireDate.Year > 1)
                                {
                                    // The Contractor's License expiration date is somewhere in 
                                    // the past.  It is NOT valid.  Try the next Contractor 
                                    // License.
                                }
                                else
                                {
                                    bValidLicense = true;
                                    break;
                                }
                            }	// end of ! inactive
                        } // end if check good search result 
                    }
                } // end foreach applicant license check

                // if no valid license, note why in the status table
                if (!bValidLicense)
                {
                    if (!bFoundALicense)
                    {
                        LoadLocalString(ref sMsg, m_NOTFOUND);
                        // m_NOTFOUND is used when no effective applicant check carries this
                        // license type at all.
                        dtStatus.Rows.Add(new object[] { "Failed", "N", sContractorLicenseType,
                                                           sMsg,"Required License", "1", "",
                                                           StatusCheckKey, "", "", ""});
                    }
                    else
                    {
                        // m_NOTVALID is used when a check of this type exists but every one of
                        // them is inactive or expired.
                        LoadLocalString(ref sMsg, m_NOTVALID);
                        dtStatus.Rows.Add(new object[] { "Failed", "N", sContractorLicenseType, 
                                                           sMsg, "Required License", "1", "", 
                                                           StatusCheckKey, "", "", "" });
                    }
                } // end additional !ValidLicense

            } // end of non-blank LicType

            return bValidLicense;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Complete the Application add process by finding the required license group and
        /// hitting the Contractor's license to verify the required license type. The added
        /// record is a flag that the required license was found for each applicant.  It does
        /// not proclaim that the license is valid or not.
        /// </summary>
        /// <returns></returns>
        private Result AddApplicantLicenseCheck(
            bool CheckSpecificLicenseType,
            string LicenseType,
            ref bool WasValidLicenseFound)
        {
            Result res = Result.Success;

            // Reset once before looping over applicants, so the result is true if a check was
            // added for any applicant.
            WasValidLicenseFound = false;

            foreach (IApplicant oAppl in Applicants)
            {
                // find contractor license
                res += AddApplicantLicenseCheck(
                    CheckSpecificLicenseType,
                    LicenseType,
                    ref WasValidLicenseFound,
                    oAppl);
            }


            return res;
        }
        private Result AddApplicantLicenseCheck(
            bool CheckSpecificLicenseType,
            string LicenseType,
            ref bool WasValidLicenseFound,
            IApplicant oApl)
        {
            Result res = Result.Success;

            // Find the Contractor Licenses that this Applicant has
            IContractorsLicenseCollection oLics = (IContractorsLicenseCollection)
                ServerApplication.NewComponent("Welririx.Resources.ContractorsLicenseCollection", UserInfo);
            if (oLics != null)
            {
                // The collection is filtered by the applicant contact's identity key before the
                // licenses are fetched.
                oLics.Licensee = oApl.Contact.Identity.IdentityKey;

                res = oApl.Contact.Identity.GetContractorsLicenses(ref oLics);

                // Add an applicant check record for each license found
                if (res.IsSuccess)
                {
                    IApplicantLicenseCheck oAplChk;
                    IApplicantLicenseCheckCollection oChkCol;
                    foreach (IContractorsLicense oFoundLic in oLics)
                    {
                        oAplChk = (IApplicantLicenseCheck)ServerApplication.NewComponent(
                            "Welririx.CDR.Project.ApplicantLicenseCheck",
                            null, UserInfo);

                        // A fresh check record is built for each contractor license found, and
                        // each is tied to this application by its key.
                        oAplChk.RequiredContractorLicense.ContractorsLicenseKey = oFoundLic.ContractorsLicenseKey;
                        oAplChk.ProjectApplication.ProjectApplicationKey = ProjectApplicationKey;

                        // check it out to see if it's there
                        oChkCol = (IApplicantLicenseCheckCollection)ServerApplication.NewComponent(
                            "Welririx.CDR.Project.ApplicantLicenseCheckCollection", null, UserInfo);
                        oChkCol.RequiredContractorLicense = oFoundLic.ContractorsLicenseKey;
                        oChkCol.ProjectApplication = ProjectApplicationKey;
                        res = oChkCol.Load();

                        // if we need to verify the checks, then only add the license checks
                        // required.  If we don't need to verify the checks, then check all!
                        // which should fix PREL000034233 if 'verifying' the appl check.
                        if (!CheckSpecificLicenseType ||
                            (CheckSpecificLicenseType &&
                            oAplChk.RequiredContractorLicense.LicenseType.Code.ToString() ==
                            LicenseType.ToString()))
                        {

                            //we need to add this applicant check!
                            res = oAplChk.Add();

                            // This means "a check record was added", not that the license is
                            // current. Expiry and inactive status are not examined here.
                            WasValidLicenseFound = true;

                            if (res.IsSuccess == false || res.HasFailed == true)
                            {
                                // Adding stops for this applicant on the first failed Add, and
                                // that failure is what gets returned.
                                break;
                            }
                        }

                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Helper methods to extend the application ordprocess to 
        /// autofill the Contractor License records see autofill flag
        /// on application type.
        /// </summary>
        /// <returns></returns>
        public Result AutoFillContractorLicenses()
        {
            Result res = Result.Success;

            // assume we didn't find a valid license
            bool bValidLicense = false;

            // if autofill, call the applicant check add method
            if (((IApplicationTypeBase)ApplicationType).AutoFill)
            {
                // Passing false with an empty type adds checks for every license of every
                // applicant. The valid flag it sets is not used here.
                res += this.AddApplicantLicenseCheck(false, "", ref bValidLicense);
            }

            return res;
        }
        /// <summary>
        /// Helper methods to extend the application ordprocess to 
        /// autofill the Contractor License records see autofill flag
        /// on application type.  OVERLOADED with the applicant!
        /// </summary>
        /// <returns></returns>
        private Result AutoFillContractorLicenses(IApplicant oAppl)
        {
            Result res = Result.Success;

            // assume we didn't find a valid license
            bool bValidLicense = false;

            // if autofill, call the applicant check add method
            if (((IApplicationTypeBase)ApplicationType).AutoFill)
            {
                // This does the same for one applicant. It is skipped entirely unless the
                // application type has AutoFill set.
                res += this.AddApplicantLicenseCheck(false, "", ref bValidLicense, oAppl);
            }
            return res;
        }

        /// <summary>
        /// Helper method to check for a valid license in an array of licenses.
        /// </summary>
        /// <param name="ReqLicList"></param>
        /// <param name="nCurGroupNumber"></param>
        /// <returns></returns>
        private SqlBoolean CheckGroupLicense(ArrayList ReqLicList, int nCurGroupNumber)
        {
            // The group starts false and is ORed with each member license, so it passes if at
            // least one license type in the group is valid. A group number with no members in the
            // list stays false.
            SqlBoolean bGroupValid = new SqlBoolean(false); // assume it's validating licenses for us!

            foreach (Object oReqLic in ReqLicList)
            {
                IRequiredLicense oL = (IRequiredLicense)
                ServerApplication.NewComponent(
                    "Welririx.CDR.Project.RequiredLicense",
                    null, UserInfo);
                if (oL != null)
                {

                    oL = (IRequiredLicense)oReqLic;

                    if (nCurGroupNumber == oL.GroupNumber)
                    {
                        // Each member check may auto-fill applicant checks through
                        // CheckValidLicense, so evaluating a group can add records.
                        bGroupValid |=
                            this.CheckValidLicense(oL.ContractorLicenseType.Code);
                    }

                }
            }
            return bGroupValid;
        }

        /// <summary>
        /// Helper method to check for a valid license in an array of licenses.
        /// OVERLOADED with dataset!
        /// </summary>
        /// <param name="nCurGroupNumber"></param>
        /// <param name="ReqLicList"></param>
        /// <param name="dtStatus"></param>
        /// <returns></returns>
        private SqlBoolean CheckGroupLicense(ArrayList ReqLicList,
            int nCurGroupNumber, ref DataTable dtStatus)
        {
            SqlBoolean bGroupValid = new SqlBoolean(false); // assume it's validating licenses for us!

            // This collects the group's type codes for the "Passed" row. For example, types A and
            // B in one group produce "A/B".
            string sGroupLicenses = "";
            int nLicCount = 0;

            foreach (Object oReqLic in ReqLicList)
            {
                IRequiredLicense oL = (IRequiredLicense)
                ServerApplication.NewComponent(
                    "Welririx.CDR.Project.RequiredLicense",
                    null, UserInfo);
                if (oL != null)
                {

                    oL = (IRequiredLicense)oReqLic;

                    if (nCurGroupNumber == oL.GroupNumber)
                    {
                        if (nLicCount > 0) { sGroupLicenses += "/"; }
                        sGroupLicenses += oL.ContractorLicenseType.Code;

                        bGroupValid |=
                            this.CheckValidLicense(oL.ContractorLicenseType.Code,
                            ref dtStatus, true);

                        nLicCount++;
                    }

                }
            }

            if (bGroupValid) // group license is there and ok
            {
                // This row has only 7 values, against the 11 written by the other status
                // overloads.
                dtStatus.Rows.Add(new object[] {
						"Passed", "N", sGroupLicenses, "Found and Valid","Required License", "", ""});
            }

            return bGroupValid;
        }

        /// <summary>
        /// Same group OR as above, but the types are joined with a localized delimiter and every
        /// row carries StatusCheckKey.
        /// </summary>
        private SqlBoolean CheckGroupLicense(string StatusCheckKey,
            ArrayList ReqLicList,
            int nCurGroupNumber, ref DataTable dtStatus)
        {
            SqlBoolean bGroupValid = new SqlBoolean(false); // assume it's validating licenses for us!

            string sGroupLicenses = "";
            string sOrDelimiter = "";
            string sFoundAndValidMsg = "";
            // fetch the delimiter one time here
            this.LoadLocalString(ref sOrDelimiter, m_LICDELIMITER);

            int nLicCount = 0;

            foreach (Object oReqLic in ReqLicList)
            {
                IRequiredLicense oL = (IRequiredLicense)
                ServerApplication.NewComponent(
                    "Welririx.CDR.Project.RequiredLicense",
                    null, UserInfo);
                if (oL != null)
                {

                    oL = (IRequiredLicense)oReqLic;

                    if (nCurGroupNumber == oL.GroupNumber)
                    {
                        // The delimiter goes only between codes, so a one-license group shows just
                        // its own code.
                        if (nLicCount > 0) { sGroupLicenses += sOrDelimiter; }
                        sGroupLicenses += oL.ContractorLicenseType.Code;

                        bGroupValid |=
                            this.CheckValidLicense(StatusCheckKey,
                            oL.ContractorLicenseType.Code,
                            ref dtStatus, true);

                        nLicCount++;
                    }
                }
            }

            // One "Passed" row is added per passing group. A failing group gets only the
            // per-license failure rows from CheckValidLicense.
            if (bGroupValid) // group license is there and ok
            {
                this.LoadLocalString(ref sFoundAndValidMsg, m_FOUNDVALID);

                dtStatus.Rows.Add(new object[] {
					"Passed", "N", sGroupLicenses,
					sFoundAndValidMsg, "Required License", "1", "",
					StatusCheckKey, "", "", ""});
            }

            return bGroupValid;
        }

        #endregion

    }
}
