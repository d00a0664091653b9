/*
 * Decides whether a project application may leave its current milestone by running the status
 * checks configured for that milestone and writing each outcome as a row in a caller-supplied
 * DataTable. CheckApplicationStatus validates the milestone and loads the checks for the current
 * process state. It sends each effective check either to a formula handler or to a category helper
 * (conditions, fees, inspections, reviews, open cases, licenses), then adds a summary row and
 * finishes with required-constraint and planning-condition results. A true result from any helper
 * marks the check pending, and helpers add their detail rows before the summary row.
 * CheckApplicationStatusOld walks the checks in a similar way with its own column setup and date
 * filtering, and the public condition and fee methods judge a single check with or without a
 * table.
 */
#region " Using "
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.CDR.CodeEnforcement;
using Welririx.GISLib;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Property;
#endregion

namespace Welririx.CDR.Project
{
    /// <summary>
    /// This is the base project application
    /// </summary>
    public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, IFeeRecalc, IProjectApplicationBase, IBatchProcess, IGISComponent, IReferenceChangeable, ICommonApplication, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        #region "Milestone Code Checks" 
        
        /// <summary>
        /// Returns false if all inspections of this milestone pass
        /// </summary>
        private bool CheckMSInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            // Starts false and only ever turns true. One blocking inspection fails the whole
            // check, but the loop still visits every inspection so each can get its own row.
            bool bFail = false;
            object[] statusRow = null;

            // Each inspection on the application is compared against every inspection rule of this
            // status check.
            foreach (IInspection oInspection in this.Inspections)
            {
                int returnCode = 0;
                // Reset for each inspection so a row built for the previous inspection is never
                // added again for this one.
                statusRow = null;

                foreach (IProcessStateInspectionStatusCheck objCheck in objStatusCheck.ProcessStateInspStatusChecks)
                {
                    // A rule applies when its inspection type code equals this inspection's, or
                    // when its type code is blank after trimming, which makes it apply to every
                    // inspection.
                    if (((IProcessStateInspectionStatusCheckBase)objCheck).InspectionType.Code == ((IInspectionBase)oInspection).InspectionType.Code || ((IProcessStateInspectionStatusCheckBase)objCheck).InspectionType.Code.Trim().Length <= 0)
                    {
                        // CheckMSInspectionStatus builds the display row into statusRow and
                        // returns a positive code when this inspection blocks the milestone. A
                        // later matching rule may overwrite both statusRow and returnCode.
                        returnCode = this.CheckMSInspectionStatus(bShowAll, ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateStatusCheckKey, objCheck.InspectionResult.Code, objCheck.InspectionType.Code, ref statusRow, oInspection);
                        if (returnCode > 0)
                        {
                            bFail = true;
                            dtStatus.Rows.Add(statusRow);
                            // Stops at the first blocking rule, so a failing inspection adds
                            // exactly one row. Because returnCode is then positive, the show-all
                            // branch below does not add it a second time.
                            break;
                        }
                    }
                }
                // returnCode now holds the code from the last matching rule, or 0 when no rule
                // matched. In the no-match case statusRow stays null, so nothing is added even
                // when bShowAll is set.
                if (returnCode == 0)
                {
                    if ((bShowAll))
                    {
                        if ((statusRow != null))
                        {
                            dtStatus.Rows.Add(statusRow);
                        }
                    }
                }

            }

            // True means at least one inspection blocks. False covers both all-passing and an
            // application with no inspections.
            return bFail;
        }

        /// <summary>
        /// Returns 1 when the review matches the rule's type, result and relevance, which callers
        /// count as a failure, and 0 otherwise. On a match statusRow is set to a pending row; when
        /// only the type matches and bShowAll is set it becomes a successful row; otherwise it is
        /// left as passed in.
        /// </summary>
        private int CheckMSReviewStatus(bool bShowAll, int nStatusCheckKey, string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref object[] statusRow, IReview Review)
        {
            int nCode = 0;

            Result IORS = Welririx.Core.Result.Success;
            string sItemType = "Review";
            string sItemDescription = "";
            string sResultDesc = "";
            bool typeMatches = false;
            bool resultMatches = false;
            bool relevantMatch = false;

            // Make sure we need to check the review result
            // If the review result is empty or a space, consider anything as a match
            if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
            {
                // Check the review result and see if it's not null and matches the results
                if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0 && Review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
                    resultMatches = true;
            }
            else
            {
                // With a blank rule result, only a review whose own result is empty or a single
                // space counts as matching; a review with any recorded result does not.
                if (Review.ReviewResult.Code.Length == 0 || Review.ReviewResult.Code.CompareTo(" ") == 0)
                    resultMatches = true;
            }

            // Check the review type and see if matched
            if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || sReviewType.Length > 0 && sReviewType.ToUpper() == Review.ReviewType.Code.ToUpper())
                typeMatches = true;

            // When bCheckRelevantOnly is false, every review passes this test; when it is true,
            // only reviews flagged IsRelevantReview do.
            if (!bCheckRelevantOnly || (bCheckRelevantOnly && Review.IsRelevantReview))
                relevantMatch = true;

            sItemDescription = Review.ReviewType.Description;
            // The result column defaults to the localized m_NORESCODE text and is replaced just
            // below by the review's own result code when that code is not blank.
            LoadLocalString(ref sResultDesc, m_NORESCODE);

            if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0)
                sResultDesc = Review.ReviewResult.Code;

            // Example: a rule of type "FIRE" with result "DENIED" against a relevant review of
            // type "fire" with result "Denied". Both comparisons uppercase their operands, so all
            // three flags are true and nCode becomes 1.
            if (typeMatches == true && resultMatches == true && relevantMatch == true)
            {
                nCode++;
                // Values are positional: status, gcTitle flag, description, result, item type,
                // review key, portal description, status check key, assignee, due date, SOP, type
                // code, series number and partial flag. This is the same order as the fourteen
                // columns that CheckApplicationStatusOld creates.
                statusRow = new object[] {	m_PENDING,
												"N",
												sItemDescription,
												sResultDesc,
												sItemType, 
												Review.ReviewKey.ToString(),
												Review.ReviewType.DynamicPORTALDescription.ToString(), 
												nStatusCheckKey.ToString(), 
												Review.AssignedTo.EmployeeID, 
												Review.DueDate.ToShortDateString(), 
												"", 
												Review.ReviewType.Code,
												Review.ReviewTypeNumber,
                                                ""
										};
            }
            else if (bShowAll)
            {
                // The type matched but the result or relevance did not, so in show-all mode the
                // review is listed as successful. A review of another type gets no row at all.
                if ((typeMatches) == true)
                {
                    statusRow = new object[] {	"Successful",
															 "N",
															 sItemDescription,
															 sResultDesc,
															 sItemType,
															 Review.ReviewKey.ToString(),
															 Review.ReviewType.DynamicPORTALDescription.ToString(),
															 nStatusCheckKey.ToString(),
															 Review.AssignedTo.EmployeeID,
															 Review.DueDate.ToShortDateString(),
															 "",
															 Review.ReviewType.Code,
															 Review.ReviewTypeNumber,
                                                            ""
										 };
                }
            }
            // nCode is only ever 0 or 1.
            return nCode;
        }

        /// <summary>
        /// Returns false if all reviews of this milestone pass
        /// </summary>
        private bool CheckMSReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            
            // Mirrors CheckMSInspections: becomes true as soon as any review blocks, while still
            // visiting every review.
            bool bFail = false;
            object[] statusRow = null;
            
            foreach (IReview oReview in this.Reviews)
            {
                int returnCode = 0;
                // Cleared for each review so the previous review's row cannot be added again.
                statusRow = null;

                foreach (IProcessStateReviewStatusCheck objCheck in objStatusCheck.ProcessStateReviewStatusChecks)
                {
                    // A rule applies when its review type code equals the review's or is blank
                    // after trimming.
                    if (((IReviewTypeBase)((IProcessStateReviewStatusCheckBase)objCheck).ReviewType).Code == ((IReviewTypeBase)((IReviewBase)oReview).ReviewType).Code || ((IReviewTypeBase)((IProcessStateReviewStatusCheckBase)objCheck).ReviewType).Code.Trim().Length <= 0)
                    {
                        // Passes true for bCheckRelevantOnly, so only reviews marked relevant can
                        // produce a blocking match here.
                        returnCode = this.CheckMSReviewStatus(bShowAll, ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateStatusCheckKey, objCheck.ReviewResult.Code, objCheck.ReviewType.Code, true, ref statusRow, oReview);
                        
                        if (returnCode > 0)
                        {
                            bFail = true;
                            dtStatus.Rows.Add(statusRow);
                            // The first blocking rule wins. Its pending row is added once, and the
                            // show-all branch below is skipped because returnCode is positive.
                            break;
                        }
                    }
                }
 
                // With no matching rule, statusRow stays null and nothing is added. Otherwise,
                // when bShowAll is set, the most recent successful row built for this review is
                // shown.
                if (returnCode == 0)
                {
                    if (bShowAll)
                    {
                        if (statusRow != null)
                        {
                            dtStatus.Rows.Add(statusRow);
                        }
                    }
                }
            }
            return bFail;
        }
              
        /// <summary>
        /// Returns false if all open cases of this milestone pass
        /// </summary>
        private bool CheckMSOpenCases(bool bShowAll, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, ArrayList oStatusCodes, string dpDesc)
        {
            bool bFail = false;
            // Case logic lives in a separate ICase component created for the current user. If
            // creation yields null, the check counts as passing and no rows are added.
            ICase oCase = Welririx.Core.ServerApplication.NewComponent<ICase>(base.UserInfo);

            if (oCase != null)
            {
                // CheckOpenCase receives the status check key together with this application's
                // address, parcel and property keys under the Planning product family, plus
                // bShowAll and oStatusCodes. It adds its rows to dtStatus, and its boolean result
                // is returned unchanged.
                bFail = bFail = oCase.CheckOpenCase(((IProcessStateStatusCheckBase)oStatusCheck).ProcessStateStatusCheckKey, this.Address.AddressKey, ((IParcelBase)this.Parcel).ParcelKey,
                    ((IPropertyInformationBase)this.Property).PropertyKey, Welririx.CDR.CDRProductFamily.Planning, bShowAll, ref dtStatus, oStatusCodes);
            }
            return bFail;
        }

        /// <summary>
        /// Returns false if all required licenses of this milestone pass
        /// </summary>
        private bool CheckMSApplicationStatusLicenses(bool bShowDetail, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, ArrayList oStatusCodes, string dpDesc)
        {
            bool bRet = false;
            // CheckApplicationStatusLicenses returns true when licenses are satisfied, so its
            // result is negated to give true on failure like the other milestone checks.
            bRet = !this.CheckApplicationStatusLicenses(((IProcessStateStatusCheckBase)oStatusCheck).ProcessStateStatusCheckKey, ref dtStatus);
            return bRet;
        }

        /// <summary>
        /// Returns false if all required constraints of this milestone pass
        /// </summary>
        private bool CheckMSRequiredConstraints(ref DataTable dtStatus)
        {
            ArrayList checkRet;
            Result checkResult = Welririx.Core.Result.Success;
            bool bErr = false;
            string rLocal = "";
            
            // CheckRequiredConstraints reports each failed constraint as an entry in checkRet. An
            // unsuccessful Result adds no row and leaves the return value false.
            checkResult = CheckRequiredConstraints(out checkRet);
            if ((checkResult.IsSuccess))
            {
                // Any entry at all marks the milestone as blocked.
                if ((checkRet.Count > 0))
                {
                    bErr = true;
                    int cIndex = 0;
                    foreach (object oCheck in checkRet)
                    {
                        string checkOut = oCheck.ToString();
                        if ((checkOut != null))
                        {
                            // The localized m_REQUIRED text fills the item-status column, while
                            // the raw m_REQUIRED value fills the type column of the same row.
                            LoadLocalString(ref rLocal, m_REQUIRED);
                            // add current code failure to the table for display
                            dtStatus.Rows.Add(new object[] {"Failed",
																"Y",
																checkOut,
																rLocal,
																m_REQUIRED,
																"0",
																"",
																cIndex.ToString(),
                                                                "",
                                                                "",
                                                                "",
                                                                ""});

                            // cIndex fills the status-check-key position with each entry's order
                            // among the added rows: three failed constraints get 0, 1 and 2.
                            cIndex = cIndex + 1;
                        }
                    }
                }
                else
                {
                    // no constraints failed so all pass
                    LoadLocalString(ref rLocal, m_REQCONSTRAINTS);
                    // A single "Passed" row summarizes an empty result. It is keyed by the current
                    // process state rather than by a status check.
                    dtStatus.Rows.Add(new object[] {
														"Passed",
														"Y",
														rLocal,
														"",
														"",
														"0",
														"",
														this.ProcessState.ProcessStateKey.ToString(),
                                                        "",
                                                        "",
                                                        "",
                                                        ""});
                }
            }
            // True only when at least one constraint failed.
            return bErr;
        }

        #endregion

        #region " Public Methods "

        /// <summary>
        /// This method checks the application status information
        /// </summary>
        /// <param name="bShowDetail">show detail</param>
        /// <param name="dtStatus">a referenced data table containing detailed information</param>
        /// <param name="oStatusCodes">an arraylist of status codes to check against</param>
        /// <returns>if there are errors</returns>
        public bool CheckApplicationStatus(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            // bErr collects failures across all checks; once true, nothing in this method sets it
            // back to false.
            bool bErr = false;
            bool bInnerErr = false;
            Result rResult = Welririx.Core.Result.Success;
            string sStatus = "";
            string sLogMessage = "";
            string sSeverity = "";
            string sMessageToUser = "";
            string sItemType = "";
            string sDPDesc = "";

            try
            {
                // BuildTable runs only for a supplied table, and every row added below goes into
                // that same table.
                if (dtStatus != null)
                {
                    BuildTable(ref dtStatus);
                }

                // A milestone tied to a different application type stops the status checks. It
                // sets bErr, which also skips the constraint and planning checks guarded by !bErr
                // below.
                if (!this.IsCurrentMilestoneValid())
                {
                    LoadLocalString(ref sMessageToUser, m_PENDING);
                    // This English template is passed by reference to LoadLocalString under the
                    // key ApplicationTypeAndMilestoneNotAssociated. Formatting fills {0} with the
                    // milestone code, {1} the milestone's application type, {2} this application's
                    // type and {3} the application number.
                    sLogMessage = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                    string sMessageToLog = "";
                    LoadLocalString(ref sLogMessage, "ApplicationTypeAndMilestoneNotAssociated");
                    sMessageToLog = string.Format(sLogMessage, this.ProcessState.Code, ((IApplicationProcessStateBase)this.ProcessState).ApplicationType.ApplicationType, this.ApplicationType.ApplicationType, this.ApplicationNumber);
 
                    // This row carries eleven values; DataRowCollection.Add leaves any remaining
                    // columns at their default values.
                    dtStatus.Rows.Add(new object[] {"Failed",
														"N",
														sMessageToLog,
														sMessageToUser,
														"Formula",
														"0",
														"",
														"0",
                                                        "",
                                                        "",
                                                        ""});
                    bErr = true;
                }
                else if (this.ApplicationType.CheckCompletedState(this.ProcessState.Code))
                {
                    // Reaching the completed state only adds an informational row. bErr stays
                    // false, so the checks below still run when the process state key is above 1.
                    LoadLocalString(ref sMessageToUser, m_COMPLETE, this.ProcessState.Code, this.ApplicationType.ApplicationType);
                    dtStatus.Rows.Add(new object[] {"",
														"Y",
														sMessageToUser,
														"",
														"Status",
														"0",
														"",
														"1",
                                                        "",
                                                        "",
                                                        ""});
                }
                // Only check if next milestone was found and not at end of milestones
                if (!bErr && this.ProcessState.ProcessStateKey > 1)
                {
                    // A new check collection is loaded for the current process state. Afterwards,
                    // required constraints and planning conditions are evaluated even if this
                    // collection was null. Their "? true : bErr" form lets them add a failure
                    // without clearing one found earlier.
                    IProcessStateStatusCheckCollection checks = ServerApplication.NewComponent<IProcessStateStatusCheckCollection>();
                    if ((checks != null))
                    {
                        checks.ProcessState = ((IApplicationProcessStateBase)this.ProcessState).ProcessStateKey;
                        rResult = checks.Load();

                        if (rResult.IsSuccess)
                        {
                            // NoDataFound still counts as success, so it is tested inside the
                            // IsSuccess branch to report a milestone with no checks. A failed Load
                            // adds no status-check rows at all.
                            if ((rResult == Welririx.Core.Result.NoDataFound))
                            {
                                LoadLocalString(ref sMessageToUser, m_NOCHECKS);
                                dtStatus.Rows.Add(new object[] {"",
																	"N",
																	sMessageToUser,
																	"",
																	"Status",
																	"0",
																	"",
																	"1",
                                                                    "",
                                                                    "",
                                                                    "",
                                                                    ""});

                            }
                            else
                            {
                                foreach (IProcessStateStatusCheck check in checks)
                                {
                                    // Checks that are not effective are skipped and get no row.
                                    if (check.IsEffective)
                                    {
                                        // Each check starts as passed with the localized success
                                        // severity. These variables are reassigned for every check
                                        // so one check's text does not carry into the next summary
                                        // row.
                                        sItemType = check.CheckTitle;
                                        sStatus = "Passed";
                                        LoadLocalString(ref sSeverity, m_SUCCESS);
                                        sMessageToUser = "";
                                        sDPDesc = "";

                                        // Internal-only checks keep an empty portal description.
                                        // Other checks use DPDescription when it is not blank
                                        // after trimming, and fall back to CheckTitle otherwise.
                                        if (!check.IsInternalOnly)
                                        {
                                            if (!string.IsNullOrEmpty(((IProcessStateStatusCheckBase)check).DPDescription.Trim()))
                                                sDPDesc = ((IProcessStateStatusCheckBase)check).DPDescription;
                                            else
                                                sDPDesc = check.CheckTitle;
                                        }

                                        // check to see if we need to invoke the formula event
                                        if (((IProcessStateStatusCheckBase)check).CheckFormula.HandlerKey > 1)
                                        {
                                            // A formula handler key above 1 replaces the
                                            // check-type dispatch entirely. CheckMSFormula
                                            // receives the portal description to use in its own
                                            // rows.
                                            bInnerErr = this.CheckMSFormula(check, ref dtStatus, sDPDesc);
                                        }
                                        else
                                        {
                                            // Each case names the category shown in the summary
                                            // row and calls the matching CheckMS helper, which may
                                            // add detail rows before that summary row.
                                            switch (check.CheckType)
                                            {
                                                case ProjectProcessStateCheckType.Conditions_required:
                                                case ProjectProcessStateCheckType.Conditions_status_required:
                                                    sMessageToUser = "Condition";
                                                    bInnerErr = this.CheckMSConditions(bShowDetail, check, ref dtStatus);
                                                    break;

                                                case ProjectProcessStateCheckType.Unpaid_fees_required:
                                                    sMessageToUser = "Fee";
                                                    bInnerErr = this.CheckMSFees(check, true, bShowDetail, ref dtStatus);
                                                    break;

                                                case ProjectProcessStateCheckType.Required_inspection_results:
                                                    sMessageToUser = "Inspection";
                                                    bInnerErr = this.CheckMSInspections(bShowDetail, check, ref dtStatus);
                                                    break;

                                                case ProjectProcessStateCheckType.Required_reviews:
                                                    sMessageToUser = "Review";
                                                    bInnerErr = this.CheckMSReviews(bShowDetail, check, ref dtStatus);
                                                    break;

                                                case ProjectProcessStateCheckType.Open_case_subcontractors_required:
                                                    sMessageToUser = "Open Case";
                                                    bInnerErr = this.CheckMSOpenCases(bShowDetail, check, ref dtStatus, oStatusCodes, sDPDesc);
                                                    break;

                                                case ProjectProcessStateCheckType.Required_license_types:
                                                    sMessageToUser = "Required License";
                                                    bInnerErr = this.CheckMSApplicationStatusLicenses(bShowDetail, check, ref dtStatus, oStatusCodes, sDPDesc);
                                                    break;
                                            }
                                        }
                                        // A failing check makes the overall result an error and
                                        // gives its summary row a pending status and severity. The
                                        // summary row added next carries the check key and its
                                        // SOP, and follows any detail rows the helper wrote.
                                        if ((bInnerErr))
                                        {
                                            bErr = true;
                                            sStatus = m_PENDING;
                                            LoadLocalString(ref sSeverity, m_PENDING);
                                        }

                                        // Add a line to the collection by default.
                                        dtStatus.Rows.Add(new object[] {
															sStatus,
															"Y",
															sItemType,
															sSeverity,
															sMessageToUser,
															"0", 
                                                            sDPDesc,
															check.ProcessStateStatusCheckKey.ToString(),
															"",
															"",
															check.StandardOperatingProcedure.ToString(),
                                                            ""
														});
                                    }
                                }

                            }
                        }
                    }
                    //
                    // Check Required Constraint
                    //
                    bErr = this.CheckMSRequiredConstraints(ref dtStatus) ? true : bErr;
                    // Check Planning Condition
                    bErr = this.CheckPlanningConditions(bShowDetail, ref dtStatus) ? true : bErr;

                }
            }
            catch (Exception ex)
            {
                // Any exception marks the result as failed and is then rethrown, so the caller
                // receives the exception instead of a return value.
                bErr = true;
                rResult = new Result(-1,ResultSeverity.Error, ex);
                throw ex;
            }

            // True when the milestone is invalid or any check, required constraint or planning
            // condition failed.
            return bErr;
        }

        /// <summary>
        /// This method checks the application status information
        /// </summary>
        /// <param name="bShowDetail">show detail</param>
        /// <param name="dtStatus">a referenced data table containing detailed information</param>
        /// <param name="oStatusCodes">an arraylist of status codes to check against</param>
        /// <returns>if there are errors</returns>
        private bool CheckApplicationStatusOld(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
        {
            // sKey only guards that the current process state has a non-empty code before checks
            // are loaded.
            string sKey = "";
            bool bRet = false;
            bool bErr = false;
            Result rResult = Welririx.Core.Result.Success;

            if (dtStatus != null)
            {
                // Columns are created directly here, fourteen in total, and every positional row
                // in this method follows this order.
                dtStatus.Columns.Add("gcStatus", typeof(System.String));
                dtStatus.Columns.Add("gcTitle", typeof(System.String));
                dtStatus.Columns.Add("gcItemDescription", typeof(System.String));
                dtStatus.Columns.Add("gcItemStatus", typeof(System.String));
                dtStatus.Columns.Add("gcType", typeof(System.String));
                dtStatus.Columns.Add("gcKey", typeof(System.String));
                dtStatus.Columns.Add("gcDPDesc", typeof(System.String));
                dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(System.String));
                dtStatus.Columns.Add("AssignedTo", typeof(System.String));
                dtStatus.Columns.Add("dueDate", typeof(System.String));
                dtStatus.Columns.Add("SOP", typeof(System.String));
                dtStatus.Columns.Add("ItemType", typeof(System.String));
                dtStatus.Columns.Add("gcSeriesNum", typeof(System.String));
                dtStatus.Columns.Add("gcIsPartial", typeof(System.String));
            }
            // An invalid milestone adds a pending row and skips all checking, because the checks
            // and constraints live in the final else branch.
            if (!this.IsCurrentMilestoneValid())
            {
                string smsg = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                string sLogMessage = "";
                LoadLocalString(ref smsg, "ApplicationTypeAndMilestoneNotAssociated");
                sLogMessage = string.Format(smsg, this.ProcessState.Code, ((IApplicationProcessStateBase)this.ProcessState).ApplicationType.ApplicationType, this.ApplicationType.ApplicationType, this.ApplicationNumber);
                bErr = true;
                dtStatus.Rows.Add(new object[] {m_PENDING,
													"N",
													sLogMessage,
													"** Pending **",
													"Formula",
													"0",
													"",
													"0",
													"",
													"",
                                                    ""});
            }
            else if (this.ApplicationType.CheckCompletedState(this.ProcessState.Code))
            {
                // The completed state adds an informational row and also skips every check, unlike
                // CheckApplicationStatus.
                string statementDesc = this.ProcessState.Code + " is the completed state for " + this.ApplicationType.ApplicationType;
                dtStatus.Rows.Add(new object[] {"",
													"Y",
													statementDesc,
													"",
													"Status",
													"0",
													"",
													"1",
                                                    "",
                                                    "",
                                                    "",
                                                    ""});
            }
            else
            {
                sKey = this.ProcessState.Code;


                if ((sKey != null) && (sKey.Length > 0))
                {
                    // The collection is created from its type name with no parent component and
                    // the current user's info.
                    IProcessStateStatusCheckCollection checks = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ProcessStateStatusCheckCollection", (IComponent)null, base.UserInfo);
                    if ((checks != null))
                    {
                        checks.ProcessState = ((IApplicationProcessStateBase)this.ProcessState).ProcessStateKey;
                        rResult = checks.Load();
                        // Both NoDataFound and a failed Load fall to the "No status checks
                        // defined" row.
                        if ((rResult.IsSuccess) && (rResult != Welririx.Core.Result.NoDataFound))
                        {
                            bErr = false;
                            foreach (IProcessStateStatusCheck lstCheck in checks)
                            {
                                // bPrevErr saves the running result because each check below
                                // overwrites bErr; OR-ing it back afterwards makes the result
                                // accumulate. Example: the first check fails (true) and the second
                                // passes, so bErr becomes false and then false || true restores
                                // true.
                                bool bPrevErr = bErr;
                                string sDPDesc = "";
                                // Internal-only checks keep an empty portal description; others
                                // use DPDescription if it is non-blank, else CheckTitle.
                                if (!lstCheck.IsInternalOnly)
                                {
                                    if (!string.IsNullOrEmpty(((IProcessStateStatusCheckBase)lstCheck).DPDescription.Trim()))
                                        sDPDesc = ((IProcessStateStatusCheckBase)lstCheck).DPDescription;
                                    else
                                        sDPDesc = lstCheck.CheckTitle;
                                }
                                // check if status check is past expiration
                                if ((Component.IsEmptyValue(lstCheck.ExpireDate) || (lstCheck.ExpireDate > DateTime.Now)))
                                {
                                    // check if status check is before effective date
                                    if ((Component.IsEmptyValue(lstCheck.EffectiveDate) || (lstCheck.EffectiveDate <= DateTime.Now)))
                                    {
                                        // check to see if we need to invoke the formula
                                        if ((lstCheck.CheckFormula.HandlerKey > 1))
                                        {
                                            // Reached only for checks that have not expired and
                                            // have already taken effect; an empty date counts as
                                            // no limit.
                                            object oFormulaResult;
                                            // The handler receives this application as its only
                                            // argument, and a bool result of true is treated as
                                            // failure.
                                            rResult = Welririx.Core.ServerApplication.InvokeSpecificEvent(((IProcessStateStatusCheckBase)lstCheck).CheckFormula.HandlerKey, base.UserInfo, out oFormulaResult, new object[] {this});

                                            // A successful call that returns null or a non-bool
                                            // adds no row and leaves bErr at its previous value.
                                            if (rResult.IsSuccess && oFormulaResult != null && oFormulaResult.GetType() == typeof(bool))
                                            {
                                                bErr = (bool)oFormulaResult;
                                                string checkName = lstCheck.CheckTitle.ToString();
                                                // A failing formula row puts the handler key in the
                                                // key column, while a passing one uses "0".
                                                if (bErr)
                                                {
                                                    dtStatus.Rows.Add(new object[] {"Failed",
                                                    "Y",checkName,m_PENDING,"Formula",((IProcessStateStatusCheckBase)lstCheck).CheckFormula.HandlerKey.ToString(),
                                                    sDPDesc,lstCheck.ProcessStateStatusCheckKey.ToString(),"","",((IProcessStateStatusCheckBase)lstCheck).StandardOperatingProcedure.ToString(),""});
                                                }
                                                else
                                                {
                                                    dtStatus.Rows.Add(new object[] {"Passed","Y",checkName,"Successful","Formula","0",sDPDesc,
                                                    lstCheck.ProcessStateStatusCheckKey.ToString(),"","",((IProcessStateStatusCheckBase)lstCheck).StandardOperatingProcedure.ToString(),""});
                                                }
                                                bErr = bErr || bPrevErr;
                                            }
                                            else
                                            {
                                                if (!rResult.IsSuccess)
                                                {
                                                    // A failed handler call leaves the loop, so every
                                                    // later status check is skipped; required
                                                    // constraints and planning conditions still run
                                                    // afterwards.
                                                    break;
                                                }
                                            }

                                        }
                                        else
                                        {
                                            // Non-formula checks must also be IsEffective to be
                                            // evaluated and listed.
                                            if (((IComponent)lstCheck).IsEffective)
                                            {
                                                string sName = sName = ((IProcessStateStatusCheckBase)lstCheck).CheckTitle.ToString();
                                                string sStatus = "Passed";
                                                string sSeverity = "Successful";
                                                string sItemType = "";
                                                // Dispatches to the CheckApplicationStatus family of
                                                // helpers rather than the CheckMS helpers used by
                                                // CheckApplicationStatus.
                                                switch (((IProcessStateStatusCheckBase)lstCheck).CheckType)
                                                {
                                                    case ProjectProcessStateCheckType.Conditions_required:
                                                    case ProjectProcessStateCheckType.Conditions_status_required:
                                                        sItemType = "Condition";
                                                        bErr = CheckApplicationStatusConditions(bShowDetail, lstCheck, ref dtStatus);
                                                        break;

                                                    case ProjectProcessStateCheckType.Unpaid_fees_required:
                                                        sItemType = "Fee";
                                                        bErr = CheckApplicationStatusFees(lstCheck, true, bShowDetail, ref dtStatus);
                                                        break;

                                                    case ProjectProcessStateCheckType.Required_inspection_results:
                                                        sItemType = "Inspection";
                                                        bErr = CheckApplicationStatusInspections(bShowDetail, lstCheck, ref dtStatus);
                                                        break;

                                                    case ProjectProcessStateCheckType.Required_reviews:
                                                        sItemType = "Review";
                                                        bErr = CheckApplicationStatusReviews(bShowDetail, lstCheck, ref dtStatus);
                                                        break;

                                                    case ProjectProcessStateCheckType.Required_license_types:
                                                        sItemType = "Required License";
                                                        // The license check returns true on success, so it
                                                        // is negated to mean failure here.
                                                        bErr = !CheckApplicationStatusLicenses(((IProcessStateStatusCheckBase)lstCheck).ProcessStateStatusCheckKey, ref dtStatus);
                                                        break;

                                                    case ProjectProcessStateCheckType.Open_case_subcontractors_required:
                                                        sItemType = "Open Case";
                                                        bErr = CheckApplicationStatusOpenCase(((IProcessStateStatusCheckBase)lstCheck).ProcessStateStatusCheckKey, ref dtStatus, oStatusCodes);
                                                        break;
                                                }
                                                // A failure sets the status to "Failed" and the
                                                // severity to the pending text.
                                                if (bErr)
                                                {
                                                    sSeverity = m_PENDING;
                                                    sStatus = "Failed";
                                                }

                                                dtStatus.Rows.Add(new object[] {
														sStatus,
														"Y",
														sName,
														sSeverity,
														sItemType,
														"0", 
														sDPDesc,
														lstCheck.ProcessStateStatusCheckKey.ToString(),
														"",
														"",
														lstCheck.StandardOperatingProcedure.ToString(),
                                                        ""
													});
                                                bErr = bErr || bPrevErr;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Only seven values are given; the remaining columns take their
                            // default values.
                            dtStatus.Rows.Add(new object[] {"",
																"N",
																"No status checks defined",
																"",
																"Status",
																"0",
                                                                ""});
                        }
                    }
                }
                //
                // Check Required Constraint
                //
                {
                    ArrayList checkRet;
                    Result checkResult;
                    // Runs whenever the milestone is neither invalid nor completed, even when no
                    // status checks were loaded.
                    checkResult = CheckRequiredConstraints(out checkRet);
                    {
                        if ((checkResult.IsSuccess))
                        {
                            if ((checkRet.Count > 0))
                            {
                                // Any failed constraint blocks the milestone; a passing constraint
                                // list never clears an earlier failure.
                                bErr = true;
                                int cIndex = 0;
                                foreach (object oCheck in checkRet)
                                {
                                    string checkOut = oCheck.ToString();
                                    if ((checkOut != null))
                                    {
                                        // add current code failure to the table for display
                                        dtStatus.Rows.Add(new object[] {
																			m_PENDING,
																			"Y",
																			checkOut,
																			m_REQUIRED,
																			m_REQUIRED,
																			"0",
																			"",
																			cIndex.ToString(),
																			"",
                                                                            "",
                                                                            "",
                                                                            ""});
                                        // Example: two failed constraints get key values 0 and 1.
                                        cIndex = cIndex + 1;
                                    }
                                }
                            }
                            else
                            {
                                // no constraints failed so all pass
                                dtStatus.Rows.Add(new object[] {
																	"Passed",
																	"Y",
																	"Required Constraints",
																	"",
																	"",
																	"0",
																	"",
																	this.ProcessState.ProcessStateKey.ToString(),
                                                                    "",
                                                                    "",
                                                                    "",
                                                                    ""});
                            }
                        }
                    }
                    {
                        // A failed constraint lookup throws a ResultException with the localized
                        // UnexpectedError message. Planning conditions are then not evaluated and
                        // no value is returned.
                        if (!(checkResult.IsSuccess))
                        {
                            string emsg = "Unexpected Error Occurred";
                            LoadLocalString(ref emsg, "UnexpectedError");
                           throw new ResultException(emsg, checkResult);
                        }
                        else
                        {
                            // Planning conditions can add a failure but never clear one.
                            if (this.CheckPlanningConditions(bShowDetail, ref dtStatus))
                            {
                                bErr = true;
                            }
                        }
                    }
                }
                // bRet is only assigned in this branch; the invalid and completed paths return its
                // initial false.
                bRet = bErr;
            }
            return bRet;
        }

        /// <summary>
        /// Determines if the conditions for this application status check have passed or failed
        /// </summary>
        /// <returns>True if Failed, false if passed</returns>
        public bool CheckApplicationStatusConditions(IProcessStateStatusCheck objStatusCheck)
        {
            // No rows are collected, so the loop stops at the first failing condition.
            bool bErr = false;
            int nCode;
            foreach (IProcessStateConditionStatusCheck objCheck in ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateConditionStatusChecks)
            {
                nCode = 0;
                // Conditions_required passes the rule's approval code and true, while
                // Conditions_status_required passes an empty code and false.
                if (((IProcessStateStatusCheckBase)objStatusCheck).CheckType == ProjectProcessStateCheckType.Conditions_required)
                {
                    nCode = this.CheckConditionStatus(((IConditionTypeBase)((IProcessStateConditionStatusCheckBase)objCheck).ConditionType).Code, ((IProcessStateConditionStatusCheckBase)objCheck).ApprovalCode.Code.ToString(), true);
                    if (nCode > 0)
                    {
                        bErr = true;
                        break;
                    }
                }
                else if (((IProcessStateStatusCheckBase)objStatusCheck).CheckType == ProjectProcessStateCheckType.Conditions_status_required)
                {
                    nCode = this.CheckConditionStatus(((IConditionTypeBase)((IProcessStateConditionStatusCheckBase)objCheck).ConditionType).Code, "", false);
                    if (nCode > 0)
                    {
                        bErr = true;
                        break;
                    }
                }
            }
            // For any other check type every iteration does nothing and the result is false.
            return bErr;
        }

        /// <summary>
        /// Determines if the conditions for this application status check have passed or failed, gathering details of conditions
        /// that both pass and fail in to dataset for visual display
        /// </summary>
        public bool CheckApplicationStatusConditions(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            // This public overload always uses bShowAll false.
            return this.CheckApplicationStatusConditions(false, objStatusCheck, ref dtStatus);
        }

        /// <summary>
        /// Determines if the conditions for this application status check have passed or failed, gathering details of conditions
        /// that both pass and fail in to dataset for visual display
        /// </summary>
        private bool CheckApplicationStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            // The status check key is converted to a string once and passed to every condition
            // lookup.
            string cKey = ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateStatusCheckKey.ToString();
            bool bFail = false;
            int nCode;
            foreach (IProcessStateConditionStatusCheck lstCheck in ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateConditionStatusChecks)
            {
                nCode = 0;
                if (((IProcessStateStatusCheckBase)objStatusCheck).CheckType == ProjectProcessStateCheckType.Conditions_required)
                {
                    nCode = this.CheckConditionStatus(bShowAll, cKey, ((IConditionTypeBase)((IProcessStateConditionStatusCheckBase)lstCheck).ConditionType).Code, ((IProcessStateConditionStatusCheckBase)lstCheck).ApprovalCode.Code.ToString(), true, ref dtStatus);
                    // There is no break, so every condition rule is evaluated and can add its
                    // rows, while bFail records whether any failed.
                    if (nCode > 0)
                        bFail = true;
                }
                else if (((IProcessStateStatusCheckBase)objStatusCheck).CheckType == ProjectProcessStateCheckType.Conditions_status_required)
                {
                    nCode = this.CheckConditionStatus(bShowAll, cKey, ((IConditionTypeBase)((IProcessStateConditionStatusCheckBase)lstCheck).ConditionType).Code, "", false, ref dtStatus);
                    if (nCode > 0)
                        bFail = true;
                }
            }
            return bFail;
        }

        /// <summary>
        /// Determines if fees for this application status check have passed or failed
        /// </summary>
        /// <returns>returns true if there are outstanding fees (failed) and false if all fees deemed paid (passed)</returns>
        public bool CheckApplicationStatusFees(IProcessStateStatusCheck objStatusCheck)
        {
            bool bErr = false;
            int nCode;
            System.Data.DataTable dtStatIgnore;
            foreach (IProcessStateFeeStatusCheck objCheck in ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateFeeStatusChecks)
            {
                nCode = 0;
                // A fresh table is created for each call only to satisfy the ref parameter; its
                // rows are discarded.
                dtStatIgnore = new System.Data.DataTable();
                nCode = this.CheckFeeStatus(((IFeeTypeBase)((IProcessStateFeeStatusCheckBase)objCheck).FeeType).FeeTypeKey, ((IProcessStateFeeStatusCheckBase)objCheck).FeeStatus, false, ref dtStatIgnore);
                if (nCode > 0)
                {
                    bErr = true;
                    // Stops at the first outstanding fee, since only the pass or fail answer is
                    // needed.
                    break;
                }
            }
            return bErr;
        }

        /// <summary>
        /// Determines if fees for this application status check have passed or failed, gathering details including those that pass
        /// and fail in to the dataset for visual display
        /// </summary>
        public bool CheckApplicationStatusFees(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            bool bErr = false;
            int nCode;
            foreach (IProcessStateFeeStatusCheck objCheck in ((IProcessStateStatusCheckBase)objStatusCheck).ProcessStateFeeStatusChecks)
            {
                nCode = 0;
                // Uses the CheckFeeStatus overload that writes straight into dtStatus. It does not
                // stop at the first failure, so every fee rule adds its rows.
                nCode = this.CheckFeeStatus(((IFeeTypeBase)((IProcessStateFeeStatusCheckBase)objCheck).FeeType).FeeTypeKey, ((IProcessStateFeeStatusCheckBase)objCheck).FeeStatus, ref dtStatus);
                if (nCode > 0)
                {
                    bErr = true;
                }
            }
            return bErr;
        }
        #endregion
    }
}
