/*
 * Manages a project application's conditions, planning conditions, inspections and detail records.
 * The condition-status checks scan Conditions against a condition-type filter and an approval-code
 * filter, add "Failed" rows (and "Passed" rows when asked) to a caller-supplied DataTable, and
 * return how many conditions matched. CheckBeforeAddOrUpdateCondition stamps approval and applied
 * fields on a condition and validates its type. Planning conditions are copied in from other
 * applications by key. The delete helpers stop at the first failed delete. DeleteInspection runs
 * the delete, and any promotion of a new relevant inspection, inside one named transaction before
 * calling ProcessNextState. Detail records are created from the application type's detail types,
 * filtered by an optional formula handler.
 */
using System;
using System.Data;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Business Object generated from the MajorApplication Table. 
	/// </summary>
	public partial class ProjectApplication : ProjectApplicationBase
	{
        #region "Public Methods"

        #region "CheckConditionStatus"
        /// <summary>
        /// Checks for conditions attached to the major application.
        /// </summary>
        /// <param name="bShowAll">Bool value that indicates whether or not to include the passed conditions in the datatable passed.</param>
        /// <param name="StatusCheckKey">Process state status check key value.</param>
        /// <param name="sConditionType">The condition type in which we are checking on.</param>
        /// <param name="sApprovalCode">The approval code in which we are checking on.</param>
        /// <param name="bIsApproved">Bool value that indicates whether the conditions are approved or not.</param>
        /// <param name="dtStatus">Datatable that will be used to display the status checks that have failed (and passed if bShowAll = True).</param>
        /// <returns></returns>
        private Int32 CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, bool bIsApproved, ref System.Data.DataTable dtStatus)
        {
            // Counts conditions that meet both filters, which are the ones written as "Failed".
            // The count goes up before the duplicate-row check, so a match whose row is already in
            // dtStatus still counts.
            int nStatusCheckResult = 0;
            Result r = Result.Success;
            string strType = "Condition";
            string strConditionType = "";
            string strApprovalCode = "";

            if (Conditions != null)
            {
                foreach (ICondition condition in Conditions)
                {
                    // The display columns use the type's Description, while matching below uses
                    // the trimmed type Code.
                    strConditionType = condition.ConditionType.Description;
                    // A blank approval code is shown as "No approval code" in the row, but
                    // matching below still tests the raw trimmed code.
                    if (condition.ApprovalCode.Code.Trim().Length > 0)
                    {
                        strApprovalCode = condition.ApprovalCode.Code;
                    }
                    else
                    {
                        strApprovalCode = "No approval code";
                    }
                    // The four blocks test complementary empty/non-empty combinations of the two
                    // trimmed filters, so exactly one of them runs per condition. For example,
                    // with sConditionType "" and sApprovalCode "A1", only the second block runs:
                    // the type flag is forced true, and the condition matches only when its
                    // trimmed approval code equals "A1".
                    bool tempConditionType = false;
                    bool tempApprovalCode = false;
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
                    {
                        if (sConditionType.Trim() == condition.ConditionType.Code.Trim())
                        {
                            tempConditionType = true;
                        }

                        if (sApprovalCode.Trim() == condition.ApprovalCode.Code.Trim())
                        {
                            tempApprovalCode = true;
                        }
                    }
                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
                    {
                        tempConditionType = true;
                        if (sApprovalCode.Trim() == condition.ApprovalCode.Code.Trim())
                        {
                            tempApprovalCode = true;
                        }
                    }
                    // Type filter given without an approval filter: the condition matches only
                    // when it has that type code and its own approval code is blank.
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
                    {
                        if (sConditionType.Trim() == condition.ConditionType.Code.Trim())
                        {
                            tempConditionType = true;
                        }
                        if (condition.ApprovalCode.Code.Trim().Length == 0)
                        {
                            tempApprovalCode = true;
                        }
                    }
                    // Neither filter given: any condition whose approval code is blank matches,
                    // whatever its type.
                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
                    {
                        tempConditionType = true;
                        if (condition.ApprovalCode.Code.Trim().Length == 0)
                        {
                            tempApprovalCode = true;
                        }
                    }

                    // The second test is the same as tempApprovalCode being true, so a match needs
                    // both flags.
                    if (tempConditionType && tempApprovalCode != false)
                    {
                        nStatusCheckResult = nStatusCheckResult + 1;
                        // The filter looks for a row with this type label, status check key and
                        // condition key, so repeated calls with the same StatusCheckKey do not add
                        // the same condition twice. dtStatus must therefore have columns named
                        // gcType, ProcessStateStatusCheckKey and gcKey, or Select throws.
                        string strFilter = "gcType = '" + strType + "'" + " and ProcessStateStatusCheckKey = '" + StatusCheckKey + "'" + " and gcKey = '" + condition.ConditionKey.ToString() + "'";
                        DataRow[] rows = dtStatus.Select(strFilter);
                        if (rows.Length == 0)
                        {
                            // Rows.Add fills columns in order from this 12-item array, so it
                            // throws if dtStatus has fewer than 12 columns. Any extra columns are
                            // left at their defaults.
                            dtStatus.Rows.Add(new object[] { "Failed", "N", strConditionType, strApprovalCode, strType, condition.ConditionKey.ToString(), condition.ConditionType.DynamicPORTALDescription.ToString(), 
                            StatusCheckKey, "", "", "", condition.ConditionType.Code });
                        }
                    }
                    else if (bShowAll)
                    {
                        string strFilter = "gcType = '" + strType + "'" + " and ProcessStateStatusCheckKey = '" + StatusCheckKey + "'" + " and gcKey = '" + condition.ConditionKey.ToString() + "'";
                        DataRow[] rows = dtStatus.Select(strFilter);
                        if (rows.Length == 0)
                        {
                            dtStatus.Rows.Add(new object[] { "Passed", "N", strConditionType, strApprovalCode, strType, condition.ConditionKey.ToString(), condition.ConditionType.DynamicPORTALDescription.ToString(), 
                            StatusCheckKey, "", "", "", condition.ConditionType.Code });
                        }
                    }
                }
            }

            // Zero when Conditions is null or nothing matched.
            return nStatusCheckResult;
        }

        /// <summary>
        /// Checks for conditions attached to the app non-DCU.
        /// </summary>
        /// <param name="sConditionType">The condition type in which we are checking on.</param>
        /// <param name="sApprovalCode">The approval code in which we are checking on.</param>
        /// <param name="bIsApproved">Bool value that indicates whether the conditions are approved or not.</param>
        /// <param name="dtStatus">Datatable that will be used to display the status checks that have failed.</param>
        /// <returns></returns>
        public Int32 CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref System.Data.DataTable dtStatus)
        {
            // Unlike the private overload, this one adds rows with no duplicate check, so calling
            // it twice on the same table adds the same failures twice.
            int nStatusCheckResult = 0;
            string strType = "Condition";
            string strApprovalCode = "";
            string strInstanceCondition = "";
            string strInstanceCondition1 = "";
            // An approval filter counts as present when it is non-empty and not exactly one space.
            // Longer runs of spaces are treated as a real code.
            if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
            {
                if (Conditions != null)
                {
                    foreach (ICondition condition in Conditions)
                    {
                        strApprovalCode = "";
                        // The approval column shows the real code only for approved conditions.
                        // Unapproved ones show "No approval code" even if they carry a code.
                        if (condition.IsApproved)
                        {
                            strApprovalCode = condition.ApprovalCode.Code.ToString();
                        }
                        else
                        {
                            strApprovalCode = "No approval code";
                        }
                        // Holds the type code for display here. The last branch reuses this
                        // variable for a message text instead.
                        strInstanceCondition = condition.ConditionType.Code.ToString();
                        // No type filter: a condition fails when its approval code equals the
                        // filter ignoring case and its IsApproved flag equals bIsApproved. For
                        // example, filter "ap1" with bIsApproved false matches a condition with
                        // code "AP1" that is not yet approved.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
                        {
                            if (condition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && condition.IsApproved == bIsApproved)
                            {
                                nStatusCheckResult = nStatusCheckResult + 1;
                                // Only seven values are supplied, so any further columns of
                                // dtStatus keep their defaults.
                                dtStatus.Rows.Add(new object[] { "Failed", "N", strInstanceCondition, strApprovalCode, strType, condition.ConditionKey.ToString(), condition.ConditionType.DynamicPORTALDescription.ToString() });
                            }
                        }
                        else
                        {
                            if (sConditionType.Length > 0)
                            {
                                // With a type filter, all three tests must hold: type code and
                                // approval code equal ignoring case, and the approval flag equal
                                // to bIsApproved.
                                if (condition.ConditionType.Code.ToUpper() == sConditionType.ToUpper() && condition.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() && condition.IsApproved == bIsApproved)
                                {
                                    nStatusCheckResult = nStatusCheckResult + 1;
                                    dtStatus.Rows.Add(new object[] { "Failed", "N", strInstanceCondition, strApprovalCode, strType, condition.ConditionKey.ToString(), condition.ConditionType.DynamicPORTALDescription.ToString() });
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Only a type filter given: the count and rows come entirely from the
                // three-argument overload.
                if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
                {
                    nStatusCheckResult = CheckConditionStatus(sConditionType, bIsApproved, ref dtStatus);
                }
                else
                {
                    // No filters at all: every condition missing its approval code or its type
                    // code is reported as a failure.
                    if (Conditions != null)
                    {
                        foreach (ICondition condition in Conditions)
                        {
                            // A code counts as missing when it is empty or exactly one space.
                            if (condition.ApprovalCode.Code.Length == 0 || condition.ConditionType.Code.Length == 0 || condition.ApprovalCode.Code.CompareTo(" ") == 0 || condition.ConditionType.Code.CompareTo(" ") == 0)
                            {
                                nStatusCheckResult = nStatusCheckResult + 1;
                                strInstanceCondition1 = "";
                                strInstanceCondition = "";
                                // If the approval code is present, the type must be the missing
                                // part, and vice versa. When both are missing, neither branch runs
                                // and both texts stay empty.
                                if (condition.ApprovalCode != null && condition.ApprovalCode.Code.Length > 0 && condition.ApprovalCode.Code.CompareTo(" ") != 0)
                                {
                                    strInstanceCondition1 = condition.ApprovalCode.Code;
                                    strInstanceCondition = "Condition Type is null";
                                }
                                else if (condition.ConditionType != null && condition.ConditionType.Code.Length > 0 && condition.ConditionType.Code.CompareTo(" ") != 0)
                                {
                                    strInstanceCondition1 = condition.ConditionType.Code;
                                    strInstanceCondition = "Approval Code is null";
                                }
                                // Column use differs from the branches above: the code that is
                                // present goes in the third column and the message naming the
                                // missing part goes in the fourth.
                                dtStatus.Rows.Add(new object[] { "Failed", "N", strInstanceCondition1, strInstanceCondition, strType, condition.ConditionKey.ToString(), condition.ConditionType.DynamicPORTALDescription.ToString() });
                            }
                        }
                    }
                }
            }

            return nStatusCheckResult;
        }
        #endregion

        /// <summary>
        /// Used to check and verify the condition attributes before adding or updating it.
        /// </summary>
        /// <param name="ProjCond">ProjectCondition object to be checked.</param>
        /// <param name="bAdd">Boolean value to specify whether the condition is new (true).</param>
        /// <returns></returns>
        private Result CheckBeforeAddOrUpdateCondition(ICondition ProjCond, bool bAdd)
        {
            // The returned result reflects only the condition-type validation and loading below.
            // The approval and applied stamping never changes r.
            Result r = Result.Success;

            // Scratch type component that is filled with the condition's type code and validated
            // against this application's type.
            IConditionType conditionType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionType", null, this.UserInfo);
            // Ties the condition to this application before anything else is set.
            ProjCond.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

            // Approval stamping happens only when the incoming approval code is non-empty and not
            // a single space.
            if (ProjCond.ApprovalCode != null && ProjCond.ApprovalCode.Code.Length > 0 && ProjCond.ApprovalCode.Code.CompareTo(" ") != 0)
            {
                if (!bAdd)
                {
                    // Check if Approval Code has changed
                    // If it has, set the ApprovedDateTime and ApprovedBy fields and default approval to true
                    ICondition cond = (ICondition)ServerApplication.NewComponent("Welririx.CDR.Project.Condition", null, this.UserInfo);
                    // Loads the stored copy of the condition so its approval code can be compared
                    // with the incoming one.
                    if (cond != null)
                    {
                        cond.ConditionKey = ProjCond.ConditionKey;
                        cond.LoadByKey();

                        // && binds tighter than ||, so this reads: the stored code is non-empty
                        // and differs, or the stored code is empty and the new one is not. For
                        // example, stored "" and new "AP" stamps the approval; stored "AP" and new
                        // "AP" leaves it alone.
                        if (cond.ApprovalCode.Code.Length > 0 && cond.ApprovalCode.Code.CompareTo(ProjCond.ApprovalCode.Code) != 0 ||
                            cond.ApprovalCode.Code.Length == 0 && ProjCond.ApprovalCode.Code.Length > 0)
                        {
                            ProjCond.ApprovedDateTime = ServerApplication.GetDateNow();
                            // When the type requires supervisor approval, ApprovedBy is left
                            // unchanged, but the condition is still marked approved and
                            // time-stamped.
                            if (!ProjCond.ConditionType.IsSupervisorApprovalRequired)
                            {
                                ProjCond.ApprovedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                            }
                            ProjCond.IsApproved = true;
                        }

                    }
                }
                else
                {
                    // Approval Code set for first time - new condition
                    // Set the ApprovedDateTime and ApprovedBy fields and default approval to true
                    if (ProjCond.ApprovalCode.Code.Length > 0)
                    {
                        // The outer test already guarantees a non-empty code here, so a new
                        // condition with an approval code is always stamped as approved.
                        ProjCond.ApprovedDateTime = ServerApplication.GetDateNow();
                        if (!ProjCond.ConditionType.IsSupervisorApprovalRequired)
                        {
                            ProjCond.ApprovedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                        }
                        ProjCond.IsApproved = true;
                    }
                }
            }

            // Applied-by, applied time and the not-computer-generated flag are set only on
            // creation, so updates keep the original values.
            if (bAdd)
            {
                // we only want to initialise these for a new condition
                ProjCond.AppliedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                ProjCond.AppliedDateTime = ServerApplication.GetDateNow();
                ProjCond.IsComputerGenerated = false;
            }

            // Reset first and then set from the loaded type below. It stays false if validation
            // fails or no type gets loaded.
            ProjCond.IsSupervisorRequired = false;

            if (conditionType != null)
            {
                // set the application type on the condition type

                conditionType.ApplicationType = this.ApplicationType;

                // If the new condition has no valid condition type then we dont allow it to be added or updated.

                conditionType.Code = ProjCond.ConditionType.Code;
                // Validation that succeeds but finds no data means the code is unknown for this
                // application type, which is rejected as critical.
                r = conditionType.ValidateConditionType();

                if (r.IsSuccess && r.IsNoDataFound)
                {
                    // Appends a critical result to r, so the caller receives both the validation
                    // outcome and the error.
                    r += new Result(3598002, ResultSeverity.Critical, "Invalid Condition Type");
                }
                else
                {
                    if (r.IsSuccess)
                    {
                        // Keys above 1 are taken as a type chosen by key. Keys of 0 or 1 fall to
                        // the else branch, which uses the scratch component validated by code.
                        if (ProjCond.ConditionType.ConditionTypeKey > 1) // user selected from the drop down             
                        {
                            IConditionType newConditionType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionType", null, this.UserInfo);
                            if (newConditionType != null)
                            {

                                // load the condition type object. if we get it back, and the condition is defaulted from the ap type, 
                                // then set the condition type object to that defaulted.
                                newConditionType.ConditionTypeKey = ProjCond.ConditionType.ConditionTypeKey;

                                // r is overwritten by this load, so on this path the method
                                // returns the load result.
                                r = newConditionType.LoadByKey();
                                if (r.IsSuccess) // 4.6, net change v4.5 SP8 648762
                                {
                                    // The key-loaded type is used only if its code equals the
                                    // condition's code (a case-sensitive comparison). When key and
                                    // code disagree, the code wins and the scratch component
                                    // validated by code is loaded instead.
                                    if (ProjCond.ConditionType.Code.Equals(newConditionType.Code))
                                    {
                                        ProjCond.ConditionType = newConditionType;
                                        ProjCond.IsSupervisorRequired = newConditionType.IsSupervisorApprovalRequired;
                                    }
                                    else
                                    {
                                        // The result of this load is not checked, so r keeps the
                                        // result of the key load above.
                                        conditionType.LoadByKey();
                                        ProjCond.ConditionType = conditionType;
                                        ProjCond.IsSupervisorRequired = conditionType.IsSupervisorApprovalRequired;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same code-based load as above, used when the condition carries no
                            // usable type key. Its result is likewise not checked.
                            conditionType.LoadByKey(); // NetAct 776353
                            ProjCond.ConditionType = conditionType;// NetAct 776353
                            ProjCond.IsSupervisorRequired = conditionType.IsSupervisorApprovalRequired;// NetAct 776353
                        }
                    }

                }


            }

            // A success here means the type validated and, where reached, the type load succeeded.
            return r;
        }
        #endregion

        #region "IFeeRecalc"
        #region "LoadNewPlanningConditions"
        /// <summary>
        /// Get new planning condition from this object to destConditions.
        /// </summary>
        /// <param name="destConditions">Planning condition collection to save new condition</param>
        /// <returns></returns>
        public Result LoadNewPlanningConditions(ref IPlanningConditionCollection destConditions)
        {
            // Always returns Success. A null destConditions simply adds nothing.
            Result r = Result.Success;

            if (destConditions != null)
            {
                // get all planning conditions whose origin key is the key of their own application
                foreach (IPlanningCondition condition in this.PlanningConditions)
                {
                    // Keeps only conditions that originated in their own application. Conditions
                    // copied in from elsewhere have a different origin key and are left out.
                    if (condition.OriginApplicationKey == condition.ProjectApplication.ProjectApplicationKey)
                    {
                        destConditions.Add(condition);
                    }
                }
            }

            return r;
        }
        #endregion

        #region "AddNewPlanningConditions"
        /// <summary>
        /// add new planning condition to this object.
        /// </summary>
        /// <param name="srcConditions">source of planning conditions</param>
        /// <returns></returns>
        public Result AddNewPlanningConditions(IPlanningConditionCollection srcConditions)
        {
            // r ends as the result of the last load, add or AddPlanningCondition call, or the
            // error built from an exception.
            Result r = Result.Success;
            // Get a list of key that need to check for existence
            ArrayList checkKeyList = new ArrayList();

            try
            {
                // Loop thru and add to the checkKeyList
                foreach (IPlanningCondition condition in srcConditions)
                {
                    // Despite its name, true means no existing condition matched, so the key
                    // should be imported.
                    bool bIsFound = true;

                    // we need to avoid adding same planning condition
                    // (this would happen if application created from the same planning)
                    foreach (IPlanningCondition planCond in PlanningConditions)
                    {
                        // A source condition counts as already present when an existing
                        // condition's origin is the source's application and the titles are equal.
                        // This stops an application from importing the same planning conditions
                        // twice.
                        if (condition.ProjectApplication.ProjectApplicationKey == planCond.OriginApplicationKey &&
                            condition.ConditionTitle == planCond.ConditionTitle)
                        {
                            bIsFound = false;
                            break;
                        }
                    }

                    if (bIsFound)
                    {
                        // Keys are collected first, and each one is then loaded as a fresh
                        // component, so the source objects themselves are never re-parented.
                        checkKeyList.Add(condition.PlanningConditionKey);
                    }
                }

                // Loop thru the ArrayList/list of keys and load each Planning Condition.
                // If one is found, add it to the Planning Conditions component.
                foreach (int key in checkKeyList)
                {
                    // A new component is created for each key, because each one is added to
                    // PlanningConditions as its own object.
                    IPlanningCondition pc = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                    if (pc != null)
                    {
                        pc.PlanningConditionKey = key;
                        r = pc.LoadByKey();
                        // Keys that no longer load are skipped silently.
                        if (r.IsSuccess &&
                            !r.IsNoDataFound)
                        {
                            // The loaded condition is pointed at this application before
                            // AddPlanningCondition is called on it.
                            pc.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                            r = pc.AddPlanningCondition();
                            if (!r.IsSuccess)
                            {
                                // Stops at the first failure to add. Conditions already added in
                                // earlier passes stay added.
                                break;
                            }

                            // A failed collection Add does not stop the loop, and r is replaced on
                            // the next pass.
                            r = PlanningConditions.Add(pc);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are turned into an error result, including the one a foreach over a
                // null srcConditions throws.
                r = new Result(4245999, ResultSeverity.Error, e.Message, e);
            }

            return r;
        }
        #endregion
        #endregion

        #region "Delete Functions"
        #region "Delete Inspecion Details"
        /// <summary>
        /// Deletes all Application Inspection Details attached to this application.
        /// </summary>
        /// <returns></returns>
        public Result DeleteApplicationDetails()
        {
            Result r = Result.Success;

            // Deletes each detail in turn. The first failure adds a critical result and stops the
            // loop, leaving earlier deletions in place.
            foreach (IApplicationDetail aDetails in this.Details)
            {
                if (aDetails.Delete().HasFailed)
                {
                    r = r.Add(3835997, ResultSeverity.Critical, "An error occurred during PROJAPPLDETAIL delete");
                    break;
                }
            }

            return r;
        }
        #endregion

        #region "Delete Employees"
        /// <summary>
        /// Deletes all employees attached to the application.
        /// </summary>
        /// <returns></returns>
        public Result DeleteEmployees()
        {
            Result r = Result.Success;

            // Same stop-at-first-failure pattern as for details. Employees deleted before the
            // failure stay deleted.
            foreach (IApplicationEmployee aEmployees in this.ApplicationEmployees)
            {
                if (aEmployees.Delete().HasFailed)
                {
                    r = r.Add(3602999, ResultSeverity.Critical, "An error occurred during PROJEMP delete");
                    break;
                }
            }

            return r;
        }
        #endregion

        #region "Delete Event Logs"
        /// <summary>
        /// Deletes all event logs attached to the application.
        /// </summary>
        /// <returns></returns>
        public Result DeleteEventLogs()
        {
            Result r = Result.Success;

            // Same stop-at-first-failure pattern, applied to the log entries.
            foreach (ILog aLog in this.Log)
            {
                if (aLog.Delete().HasFailed)
                {
                    r = r.Add(3610997, ResultSeverity.Critical, "An error occurred during PROJLOG delete");
                    break;
                }
            }

            return r;
        }
        #endregion

        #region "Delete Inspections"
        #region "GetRelevantInspection"
        /// <summary>
        /// Gets a reference to the relevant inspection component.
        /// </summary>
        /// <param name="sLocation"></param>
        /// <param name="nInspectionTypeKey"></param>
        /// <param name="RelevantInspection"></param>
        /// <returns></returns>
        public Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection)
        {
            // Always returns Success. RelevantInspection is null when no inspection matches.
            Result r = Result.Success;

            IInspection relevantInspection = null;
            foreach (IInspection inspect in Inspections)
            {
                // Location is compared ignoring case, the type by key, and only inspections
                // flagged relevant qualify. The first match in collection order wins.
                if (inspect.Location.ToUpper() == sLocation.ToUpper() && inspect.InspectionType.InspectionTypeKey == nInspectionTypeKey && inspect.IsRelevantInspection)
                {
                    relevantInspection = inspect;
                    break;
                }
            }

            RelevantInspection = relevantInspection;
            return r;
        }
        #endregion

        #region "GetRelevantInspectionResultCount"
        /// <summary>
        /// Get the total number of relevant inspections based on sInspectionResult
        /// </summary>
        /// <param name="sInspectionResult"></param>
        /// <returns></returns>
        public uint GetRelevantInspectionResultCount(string sInspectionResult)
        {
            uint count = 0;
            Result r = Result.Success;

            // The collection is cleared and reloaded when it has not been loaded or is dirty, so
            // the count is taken from freshly loaded inspections.
            if (!Inspections.IsLoaded || Inspections.IsDirty())
            {
                Inspections.Clear();
                Inspections.Load();
            }
            IInspection tempInspection;
            // loop thru each component
            foreach (IInspection inspection in Inspections)
            {
                // Each inspection is counted only if it is itself the relevant one for its
                // location and type (same object reference), so each group is counted at most
                // once. For example, three inspections at "LOT 1" of one type, with one flagged
                // relevant and result "PASS", add 1 to the count for "PASS".
                r = GetRelevantInspection(inspection.Location, inspection.InspectionType.InspectionTypeKey, out tempInspection);
                if (r.IsSuccess && tempInspection != null && object.ReferenceEquals(tempInspection, inspection) && tempInspection.InspectionResult.Code.Length > 0 && tempInspection.InspectionResult.Code.CompareTo(" ") != 0)
                {
                    // The result code must equal sInspectionResult exactly, case included. Blank
                    // or single-space results never count.
                    if (tempInspection.InspectionResult.Code == sInspectionResult)
                    {
                        count++;
                    }
                }
            }
            return count;
        }
        #endregion

        #region "DeleteInspection"
        /// <summary>
        /// Deletes an inspection.
        /// </summary>
        /// <param name="oInspection"></param>
        /// <returns></returns>
        public Result DeleteInspection(IInspection oInspection)
        {
            Result r = Result.Success;

            // The type and relevance are captured before the inspection is reloaded and deleted,
            // because the promotion step below needs them.
            int nInspectionType = oInspection.InspectionType.InspectionTypeKey;
            bool bRelevantInsp = oInspection.IsRelevantInspection;

            // first discover if we're dealing with a new or old style application.
            if (this.ProjectApplicationKey > 1)
            {
                // A key above 1 loads this application by key. Otherwise it loads by application
                // number. If neither is set, r stays Success and the delete goes ahead without a
                // reload.
                r = this.LoadByKey();
            }
            else
            {
                if (this.ApplicationNumber.Length > 0)
                {
                    r = this.LoadByID();
                }
            }

            if (r.IsSuccess)
            {
                // Reloads the inspection from storage. If that fails, no transaction is started.
                r = oInspection.LoadByKey();
                if (r.IsSuccess)
                {
                    // Commit and rollback below use the same transaction name.
                    r = BeginTransaction("DeleteInspection");
                }

                if (r.IsSuccess)
                {
                    try
                    {
                        r = oInspection.Delete();
                        if (r.IsSuccess)
                        {
                            // Only deleting the relevant inspection triggers a promotion. The scan
                            // matches by type only, not by location, and picks the inspection with
                            // the highest InspectionTypeNumber. For example, if the remaining
                            // inspections of that type are numbered 1 and 2, the one numbered 2 is
                            // promoted.
                            if (bRelevantInsp)
                            {
                                // now update inspections of same type to make most recent as 
                                // relevant inspection. loop thru all inspections and find the one of the same type and one 
                                // that has the highest inspection type number
                                int nTypeNumber = 0;
                                int nKeyToUpdate = 0;

                                foreach (IInspection inspect in this.Inspections)
                                {
                                    if (inspect.InspectionType.InspectionTypeKey == nInspectionType &&
                                        inspect.InspectionTypeNumber > nTypeNumber)
                                    {
                                        nTypeNumber = inspect.InspectionTypeNumber;
                                        nKeyToUpdate = inspect.InspectionKey;
                                    }
                                }

                                if (nKeyToUpdate > 0)
                                {
                                    // sinds out component is in memory, can't use it, so create a new one
                                    IInspection i = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Project.Inspection", null, this.UserInfo);
                                    if (i != null)
                                    {
                                        i.InspectionKey = nKeyToUpdate;
                                        i.LoadByKey();
                                        i.IsRelevantInspection = true;      // promoted other inspection to relevant
                                        r += i.Update();
                                    }
                                }
                            }
                        }

                        // The whole delete and promotion commit only if every step succeeded.
                        // ProcessNextState runs only after a successful commit.
                        if (r.IsSuccess)
                        {
                            r = CommitTransaction("DeleteInspection");
                            if (r.IsSuccess)
                            {
                                r += ProcessNextState();
                            }
                        }
                        else
                        {
                            // The rollback result is appended, so the earlier failure is still
                            // reported.
                            r += RollBackTransaction("DeleteInspection");
                        }
                    }
                    catch (System.Exception e)
                    {
                        // r is replaced by the rollback result and the exception is then appended,
                        // so results gathered before the exception are dropped.
                        r = RollBackTransaction("DeleteInspection");
                        r += new Result(3607995, ResultSeverity.Error, e);
                    }
                }
            }
            return r;
        }
        #endregion

        #region "DeleteInspections"
        /// <summary>
        /// Deletes all inspections attached to the application.
        /// </summary>
        /// <returns></returns>
        public Result DeleteInspections()
        {
            Result r = Result.Success;

            foreach (IInspection inspect in this.Inspections)
            {
                if (inspect.Delete().HasFailed)
                {
                    r = r.Add(3607995, ResultSeverity.Critical, "An error occurred during PROJINSP delete");
                    break;
                }
            }

            return r;
        }
        #endregion

        #region "GetNextInspectionTypeNumber"
        /// <summary>
        /// Gets the next Inspection Type Number to be created based on the type of inspection for the application.
        /// </summary>
        /// <param name="sInspectionType"></param>
        /// <param name="nNextInspTypeNumber"></param>
        /// <returns></returns>
        public Result GetNextInspectionTypeNumber(string sInspectionType, out short nNextInspTypeNumber)
        {
            Result r = Result.Success;
            // Finds the highest number among inspections whose type code matches ignoring case,
            // then adds 1. For example, numbers 1, 2 and 4 give 5, so gaps are not reused. With no
            // matches the result is 1.
            nNextInspTypeNumber = 0;

            foreach (IInspection inspect in this.Inspections)
            {
                if (inspect.InspectionType.Code.ToUpper() == sInspectionType.ToUpper() && inspect.InspectionTypeNumber > nNextInspTypeNumber)
                {
                    nNextInspTypeNumber = inspect.InspectionTypeNumber;
                }
            }
            // The short cast is unchecked, so a highest number of 32767 would wrap to -32768.
            nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);
            return r;
        }
        #endregion

        #region "GetNextInspectionTypeNumber"
        /// <summary>
        /// Gets the next Inspection Type Number to be created based on the location and type of inspection for the application.
        /// </summary>
        /// <param name="sLocation"></param>
        /// <param name="nInspectionTypeKey"></param>
        /// <param name="nNextInspTypeNumber"></param>
        /// <returns></returns>
        public Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber)
        {
            Result r = Result.Success;
            // Same rule as the overload above, but an inspection must also match the location
            // (ignoring case) and the type key. So numbering runs separately for each location and
            // type pair.
            nNextInspTypeNumber = 0;

            foreach (IInspection inspect in this.Inspections)
            {
                if (inspect.Location.ToUpper() == sLocation.ToUpper() && inspect.InspectionType.InspectionTypeKey == nInspectionTypeKey && inspect.InspectionTypeNumber > nNextInspTypeNumber)
                {
                    nNextInspTypeNumber = inspect.InspectionTypeNumber;
                }
            }
            nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);
            return r;
        }
        #endregion
        #endregion

        #region "Application Details"
        #region "AddStartApplicationDetails"
        /// <summary>
        /// Add details to major application based on the application type and the "IsShownInStartApplication" flag.
        /// </summary>
        /// <returns></returns>
        public Result AddStartApplicationDetails()
        {
            Result r = Result.Success;

            ComponentList goodTypes = null;

            // Each list item is a DictionaryEntry whose Value is an application detail type.
            r = this.ApplicationType.GetProcessStateApplicationDetails(1, true, out goodTypes);
            if (r.IsSuccess && goodTypes != null)
            {
                foreach (object o in goodTypes)
                {
                    // The created component only serves the null test. It is replaced right away
                    // by the detail type from the list entry.
                    IApplicationDetailType newEntry = (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailType", null, this.UserInfo);
                    DictionaryEntry detailEntry = (DictionaryEntry)o;
                    if (newEntry != null)
                    {
                        newEntry = (IApplicationDetailType)detailEntry.Value;

                        // Run the Entry Condition Formula
                        bool result = true;
                        // A formula handler key above 1 runs that handler with this application as
                        // its argument. Only a Boolean result can veto the detail. A failed call
                        // or a non-Boolean result leaves result true, but a failed call also
                        // leaves r failed.
                        if (newEntry.AddOnConditionFormula.HandlerKey > 1)
                        {
                            object resObject;
                            r = ServerApplication.InvokeSpecificEvent(newEntry.AddOnConditionFormula.HandlerKey, this.UserInfo, out resObject, new object[] { this });
                            if (r.IsSuccess && resObject != null && resObject.GetType() == typeof(Boolean))
                            {
                                result = (Boolean)resObject;
                            }
                        }

                        // A start detail is added only when the formula allows it, the type is
                        // flagged for the start application, and its add-on process state is the
                        // initial one or blank.
                        if (result && newEntry.IsShownInStartApplication)
                        {
                            if (newEntry.AddOnProcessState.IsInitialProcessState ||
                                newEntry.AddOnProcessState.Code.Trim() == "")
                            {
                                IApplicationDetail newDetail = (IApplicationDetail)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetail", null, this.UserInfo);
                                if (newDetail != null)
                                {
                                    newDetail.ProjectApplication = (IProjectApplication)this;
                                    newDetail.ApplicationDetailType = newEntry;
                                    // When the formula call left r failed, the Add is skipped and
                                    // the failed r triggers the break below.
                                    if (r.IsSuccess)
                                    {
                                        r = this.Details.Add(newDetail);
                                    }

                                    // Stops on the first failure and returns it. Details added
                                    // before that stay in the collection.
                                    if (r.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

            }
            return r;
        }
        #endregion

        #region "AddProcessStateApplicationDetails"
        /// <summary>
        /// Add details to an application based on the app type record window process state, and condition logic passes.
        /// </summary>
        /// <param name="sProcessState">(Optional) - The process state code</param>
        /// <returns></returns>
        public Result AddProcessStateApplicationDetails(string sProcessState)
        {
            // A null or empty sProcessState skips the load. The method then continues only if the
            // fresh component's ProcessStateKey is above 1.
            Result r = Result.Success;

            // Load the process state
            IApplicationProcessState appType = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, this.UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && appType != null)
            {
                appType.Code = sProcessState;
                appType.ApplicationType = this.ApplicationType;
                r = appType.LoadByID();
            }

            // Continues only when the process state was found and has a key above 1. An unknown
            // code returns the NoDataFound result.
            if (r.IsSuccess && r.Code != Result.NoDataFound.Code && appType.ProcessStateKey > 1)
            {
                // Load the List of application detail types for that process state key.
                ComponentList goodTypes = null;
                // Unlike the start-application overload, this call takes no flag and the detail
                // types are not filtered by IsShownInStartApplication or by initial state.
                r = this.ApplicationType.GetProcessStateApplicationDetails(appType.ProcessStateKey, out goodTypes);
                if (r.IsSuccess && goodTypes != null)
                {
                    // Loop over the list of app details
                    foreach (object o in goodTypes)
                    {
                        IApplicationDetailType newEntry = (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetailType", null, this.UserInfo);
                        DictionaryEntry detailEntry = (DictionaryEntry)o;
                        if (newEntry != null)
                        {
                            newEntry = (IApplicationDetailType)detailEntry.Value;

                            // Run the Entry Condition Formula
                            bool result = true;
                            if (newEntry.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object resObject;
                                r = ServerApplication.InvokeSpecificEvent(newEntry.AddOnConditionFormula.HandlerKey, this.UserInfo, out resObject, new object[] { this });
                                if (r.IsSuccess && resObject != null && resObject.GetType() == typeof(Boolean))
                                {
                                    result = (Boolean)resObject;
                                }
                            }

                            // The formula result is the only filter here. Every detail type that
                            // passes it is added for this process state.
                            if (result)
                            {
                                IApplicationDetail newDetail = (IApplicationDetail)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationDetail", null, this.UserInfo);
                                if (newDetail != null)
                                {
                                    newDetail.ProjectApplication = (IProjectApplication)this;
                                    newDetail.ApplicationDetailType = newEntry;
                                    if (r.IsSuccess)
                                    {
                                        r = this.Details.Add(newDetail);
                                    }

                                    // Same stop-at-first-failure rule as in
                                    // AddStartApplicationDetails, including failures carried in r
                                    // from the formula call.
                                    if (r.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns Success when no process state applies or no detail types come back.
            return r;
        }
    #endregion
    #endregion
    #endregion
	}
}
