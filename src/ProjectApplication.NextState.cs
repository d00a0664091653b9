using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Configuration;

namespace Welririx.CDR.Project
{
	public partial class ProjectApplication : Welririx.CDR.Project.ProjectApplicationBase, IProjectApplication, IFeeRecalc
	{		
    #region --- ProcessNextState Method

    /*(*  
     * This method processes all of the next states until the application reaches the end of the planning process.
     * A next state is processed by calling the ProcessNextState method.
    *)*/
    public Welririx.Core.Result ProcessAllNextState(string sProcessNextState, bool bSeparateTransaction)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      bool bContinue = true;
			
      string sNextState = sProcessNextState;

      // Stops when a pass fails, when ProcessNextState clears bContinue, or when no further state
      // code can be found.
      while (bContinue && oResult.IsSuccess)
      {
          // A null code lets ProcessNextState work out the next state itself. Later passes always
          // use the code found below.
          if (sNextState != null)
            oResult = ProcessNextState(true,sNextState,bSeparateTransaction, out bContinue);
          else
              oResult = ProcessNextState(false, sNextState, bSeparateTransaction, out bContinue);
          
          if (oResult.IsSuccess && bContinue)
          {
              IApplicationProcessState oApplicationProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, UserInfo);
              if (oApplicationProcessState != null)
              {
                  oResult = GetNextProcessState(out oApplicationProcessState);
                  if (oResult.IsSuccess && oApplicationProcessState != null && oApplicationProcessState.Code.Length>0)
                  {
                      sNextState = oApplicationProcessState.Code.ToString();
                  }
                  else
                  {
                      bContinue = false;
                  }
              }
          }
      }
      return oResult;
    }

    /*(*
     * This method passes the next state specified in sProcessNextState
     * or does the same thing as ProcessAllNextState.
     * (It's kind of a wrapper for those two things together.)
    *)*/
    public Welririx.Core.Result ProcessNextState(string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      bool bContinue = true;
			
      // In single-step mode the given code is always used as the explicit target.
      if (bSingleNextState)
        oResult = ProcessNextState(true, sProcessNextState, bSeparateTransaction, out bContinue);
      else
        oResult = ProcessAllNextState(sProcessNextState,bSeparateTransaction);

      return oResult;
    }

    /*(*
     * This method is the main method driving the planning process
     * in that it determines the current state of the application,
     * checks to see if the status checks in that state have passed,
     * and if so sets the state of the application to the next state
     * (so long as the application exists in that state)
    *)*/
    protected Welririx.Core.Result ProcessNextState(bool bUseNextState, string sNextState, bool bSeparateTransaction, out bool bContinue)
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      string sNextProcessStateCode = "";
      bool bTransactionSuccess = false;
			
      IApplicationProcessState oNextProcessState = (IApplicationProcessState)ServerApplication.NewComponent(
        "Welririx.CDR.Project.ApplicationProcessState", null, UserInfo);

      // Default to true so process will continue recursively
      bContinue = true;

      // Load the application so that the process milestone and process state are defined
      oResult = LoadByKey();

      // Fees, conditions and status checks below read these collections, so they must be loaded
      // before anything is evaluated.
      if (oResult.IsSuccess)
        oResult = LoadAllApplicationCollections();
			
      if (oResult.IsSuccess) // Ensure the application is in the right process state
      {
        if (IsCurrentMilestoneValid())   
        {               
          try
          {
            // Ensure that the current process state of the application is not the "completed" state.
            // If it is, the process is complete.
            if (ApplicationType.CheckCompletedState(ProcessState.Code))
            {
              oResult = oResult.Add(3951901, Welririx.Core.ResultSeverity.Information, 
                                    "The current process state is the completed state.");
              // An application already in the completed state only gets an information message and
              // is not advanced.
              bContinue = false;
            }
            else
            {
              if (oResult.IsSuccess)
              {
                // At-cost fees are paid on every pass, before the status checks are read. A
                // failure skips the checks and ends the loop.
                oResult = PayAllAtCostFees();
              }

              if (oResult.IsSuccess) // Get all status checks for the current process state to see if they've passed
              {								
                // Get all application's current-state's status checks
                System.Collections.ArrayList oStatusCodes = new System.Collections.ArrayList();

                // Case status codes are gathered from every status check of the current state.
                // Only the APP_GLOBAL_CLOSE check uses them.
                foreach (IProcessStateStatusCheck oStatusCheck in ProcessState.ProcessStateStatusChecks)
                  foreach (IProcessStateCaseStatusCheck oCaseStatusCheck in oStatusCheck.ProcessStateCaseStatusCheck)
                    oStatusCodes.Add(oCaseStatusCheck.CaseInfoStatus);

                // Status checks haven't passed, don't continue on with the recursion.
                if (CheckApplicationStatus(ProcessState.Code,oStatusCodes))
                {
                  // CheckApplicationStatus returns true when something is still outstanding, so
                  // true here means the state stays put and the loop stops.
                  bContinue = false;
                }
                // The current state's status checks have passed...
                else
                {
                  if (bUseNextState)
                  {
                    // The given code is loaded for this application's type. A failed load stops
                    // the step through oResult below.
                    sNextProcessStateCode = sNextState;
                    oNextProcessState.Code = sNextState;
                    oNextProcessState.ApplicationType = ApplicationType;
                    oResult = oNextProcessState.LoadByID();
                  }
                  else
                  {
                    // Get the next process state for this application
                    oResult = GetNextProcessState(out oNextProcessState);

                    // If we've got a valid next state...
                    if (oResult.IsSuccess && oNextProcessState != null && oNextProcessState.Code.Length>0)
                    {                    
                      sNextProcessStateCode = oNextProcessState.Code.ToString();
                    }
                    // If we don't, then the next state of the application has not been set.
                    else
                    {
                      sNextProcessStateCode = "";
                      bContinue = false;
                    }
                  }
                  
                // If we've got a valid next state...
                  if (sNextProcessStateCode.Length > 0 && oResult.IsSuccess)
                  {
                    // Start a master database transaction so as to avoid issues with updating the application
                    // and the fee
                    if (bSeparateTransaction)
                    {
                      oResult = BeginTransaction("ProcessNextState");
                      if (oResult.IsSuccess)
                        bTransactionSuccess = true;
                    }

                    // This runs after BeginTransaction, so the rollback below covers the
                    // activities and fees it adds.
                    if (oResult.IsSuccess)
                      oResult = AddProcessStateActivitiesAndFees(oNextProcessState, true);

                    if (oResult.IsSuccess)
                    {
                      #region master database update

                      // Update the application's process state in the master database so (it's as it should be)
                      if (oResult.IsSuccess && oNextProcessState != null && 
                        oNextProcessState.ProjectApplicationStatus.Code.Trim().Length>0 && 
                        oNextProcessState.ProjectApplicationStatus != null)
                        oResult = UpdateApplicationStatusAndProcessState(oNextProcessState.ProjectApplicationStatus,oNextProcessState);
                      else
                        oResult = UpdateProcessState(oNextProcessState);

                      if (oResult.IsSuccess)
                      {
                        if (bSeparateTransaction)
                          oResult += CommitTransaction("ProcessNextState");
                      }
                      else
                      {
                        if (bSeparateTransaction)
                          RollBackTransaction("ProcessNextState");

                        // A failed update ends the loop even when no separate transaction was
                        // used.
                        bContinue = false;
                      }
                      #endregion
                    }
                    else
                    {
                       if (bTransactionSuccess)
                         RollBackTransaction("ProcessNextState");
                       // If there are any problems, quit trying
                       bContinue = false;
                    }
                  }
                }
              }
              // The at-cost fees could not be paid
              else
              {
                bContinue = false;
              }
            }
          }
          catch (Exception ex)
          {
            if(bSeparateTransaction)
            {
              if(bTransactionSuccess==true)
              {
                oResult += RollBackTransaction("ProcessNextState");
              }
            }
            oResult += new Welririx.Core.Result(3951900, Welririx.Core.ResultSeverity.SystemFailure, ex);
            bContinue = false;
          }
          if(oResult.IsSuccess)
          {
            // This runs outside the transaction and outside the try block. It runs on every
            // successful pass, including one where the status checks held the application in its
            // current state.
            oResult=LinkFeesToDepositAccount();
          }
        
        } // End of planning milestone ProcessStateNextState If
        else
        {
          // bContinue is left true on this path, so stopping ProcessAllNextState relies on the
          // error result added below.
          string sResMsg = "The {0} milestone is associated with Application Type {1}, " +
            "not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
          string sMsg = "";
          // sResMsg is passed in as the default text. Any replacement text must keep the four
          // placeholders in the same order.
          LoadLocalString(ref sResMsg, "ApplicationTypeAndMilestoneNotAssociated");
          sMsg = String.Format(sResMsg, ProcessState.Code, ProcessState.ApplicationType.ApplicationType,
                  ApplicationType.ApplicationType, ApplicationNumber);
          oResult += new Welririx.Core.Result(3592985, Welririx.Core.ResultSeverity.Error, sMsg);
        }

      } // end of "if application is in right process state"
      return oResult;
    }

    #endregion

    #region --- Check Status Methods
    /*(*
     * This method checks to see if the processing state status check is a valid status check.
     * The effective date must be before or equal to the current date and if there is an expire date
     * then it must be after the current date for a status check to be valid.
    *)*/

  private bool IsStatusCheckValid(IProcessStateStatusCheck objStatusCheck)
    {
      bool bIsValid = true;

      // DateTime.MinValue means the date is unset, and an unset date never makes the check
      // invalid.
      if (objStatusCheck.EffectiveDate.CompareTo(System.DateTime.MinValue) != 0)
      {
        if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
        {
          bIsValid = false;
        }
      }

      if (bIsValid)
      {
        if (objStatusCheck.ExpireDate.CompareTo(System.DateTime.MinValue) != 0)
        {
          // An expire date equal to the current server date still counts as valid. Only an earlier
          // date rejects the check.
          if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
          {
             bIsValid = false;
          }
        }
      }

      return bIsValid;
   }

   /*(*
    * This method checks the current process state of this application to determine
    * whether the status checks in the current process state have passed.
    * If they have not, the method returns true.  oStatusCodes contains the status codes returned from any
    * case status checks.
    * CheckApplicationStatus() I
    *)*/
    public bool CheckApplicationStatus(System.Collections.ArrayList oStatusCodes)
    {
      bool bRetVal = false;

      // Checks the current process state's own code.
      bRetVal = CheckApplicationStatus(false,"",oStatusCodes);

      return bRetVal;
    }


    /*(*
     * This method takes in a specified process state and checks to see whether the status checks
     * in that state have passed.
     * If they have not, the method returns true.  oStatusCodes contains the status codes returned from any
     * case status checks that have been previously invoked.
     * CheckApplicationStatus() II
    *)*/
    public bool CheckApplicationStatus(string sProcessNextState, System.Collections.ArrayList oStatusCodes)
    {
      bool bRetVal = false;

      bRetVal = CheckApplicationStatus(true, sProcessNextState, oStatusCodes);

      return bRetVal;
    }

    /*(*
     * This method does the core work of checking whether the status checks for the current process state
     * of an application have passed.  If the current milestone is not valid the method returns true.
    *)*/
    public bool CheckApplicationStatus(bool bUseNextState, string sNextState, System.Collections.ArrayList oStatusCodes)
    {
      bool bRetVal = false;
      bool bPassedStatusCheck = false;
      Result oResult = Result.Success;
      string sProcessState="";

      if (!IsCurrentMilestoneValid())
      {
        // An invalid milestone reports the checks as not passed, which holds the application in
        // place.
        bPassedStatusCheck = true;
      }
      else
      {
        if (!bUseNextState)
          sProcessState = ProcessState.Code;
        else
          sProcessState = sNextState;

        if (sProcessState != null && sProcessState.Length > 0)
        {
          // Get the status checks for the current process state invoke them
          IProcessStateStatusCheckCollection oStatusChecks =
            (IProcessStateStatusCheckCollection)ServerApplication.NewComponent(
            "Welririx.CDR.Project.ProcessStateStatusCheckCollection", null, UserInfo);

          if (oStatusChecks != null)
          {
            // The checks loaded are those of the state named by sProcessState.
            IApplicationProcessState oCheckedState = ProcessState;
            if (bUseNextState)
            {
              oCheckedState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, UserInfo);
              oCheckedState.Code = sProcessState;
              oCheckedState.ApplicationType = ApplicationType;
              oCheckedState.LoadByID();
            }
            oStatusChecks.ProcessState = oCheckedState.ProcessStateKey;
            oResult = oStatusChecks.Load();				
          					
            // NoDataFound is treated as no status checks being defined.
            if (oResult.IsSuccess && (oResult != Result.NoDataFound)) // if any status has been defined...
            {	
              foreach (IProcessStateStatusCheck oStatusCheck in oStatusChecks)
              {
                // Make sure that status check criterion
                // are valid relative to the effective/expiration date
                // and the current date

                if ((oStatusCheck.ExpireDate.Equals(DateTime.MinValue) ||
                  oStatusCheck.ExpireDate > DateTime.Now) &&
                  (oStatusCheck.EffectiveDate.Equals(DateTime.MinValue) ||
                  oStatusCheck.EffectiveDate <= DateTime.Now))
                {

                  // Now check to see whether the user has defined a
                  // formula to check the success of a status check
                  if (oStatusCheck.CheckFormula.HandlerKey > 1)
                  {
                    object oReturn;
                    oResult =
                      ServerApplication.InvokeSpecificEvent(
                      oStatusCheck.CheckFormula.HandlerKey, UserInfo, out oReturn, this);

                    // Set the results based on the value returned from the method.
                    if (oResult.IsSuccess && 
                      (oReturn != null && (oReturn.GetType() == typeof(System.Boolean))))
                    {
                      // if value is true, then application hasn't met the criterion
                      bPassedStatusCheck = (bool)oReturn;
                    }
                    else
                      if (oResult.IsSuccess) continue;
                    else
                    {
                      // If the method isn't found or we're in some sort of error state
                      // we should return the results.
                      bPassedStatusCheck = true;
                      break; // exits from the status checks foreach
                    }
                  }
                  else
                  {
                    // Now let's run through the process state status checks and see if any of the application's
                    // attributes have met the criterion. 
                    if (IsStatusCheckValid(oStatusCheck))
                    {
                      // check if it is one of the condition status check types
                      if (oStatusCheck.CheckType == ProjectProcessStateCheckType.Conditions_status_required ||
                          oStatusCheck.CheckType == ProjectProcessStateCheckType.Conditions_required)
                      {
                        bPassedStatusCheck = CheckApplicationStatusConditions(oStatusCheck);
                      }
                      else
                        //check if there is a fee status check defined.
                        if (oStatusCheck.CheckType == ProjectProcessStateCheckType.Unpaid_fees_required)
                      {
                        bPassedStatusCheck = CheckApplicationStatusFees(oStatusCheck);
                      }
                        else
                          // check if there is an inspection status check defined.
                          if (oStatusCheck.CheckType == ProjectProcessStateCheckType.Required_inspection_results)
                      {
                        bPassedStatusCheck = CheckApplicationStatusInspections(oStatusCheck);
                      }
                        else
                          // check if there is a review status check defined.
                          if (oStatusCheck.CheckType == ProjectProcessStateCheckType.Required_reviews)
                      {
                        bPassedStatusCheck = CheckApplicationStatusReviews(oStatusCheck);
                      }
                        else
                          // check if there is a license check defined.
                          if (oStatusCheck.CheckType == ProjectProcessStateCheckType.Required_license_types)
                      {
                        // This result is negated, unlike the other check types.
                        bPassedStatusCheck = !CheckApplicationStatusLicenses();
                      }
                        else
                          // check if there is a close status check defined.
                          if (oStatusCheck.CheckType == ProjectProcessStateCheckType.Open_case_subcontractors_required)
                      {
                        // The close check relies on the case status codes gathered by the caller.
                        bPassedStatusCheck = CheckApplicationStatusOpenCase(oStatusCodes);
                      }
                    }
                  }
                }
                // bPassedStatusCheck true means a check is still outstanding. The first such check
                // ends the scan.
                if (bPassedStatusCheck)
                  break;
              }
            }
          }
        }
        // Required constraints and then planning conditions are consulted only when no status
        // check is outstanding. Any entry in oStatusArray holds the application back.
        if (!bPassedStatusCheck)
        {
          ArrayList oStatusArray;

          oResult = CheckRequiredConstraints(out oStatusArray);
          if (oResult.IsSuccess)
          {
            if(oStatusArray.Count > 0)
            {
              bPassedStatusCheck = true;
            }
          }
          else
          {
					   string sMesg ="Unexpected Error Occurred";
					   LoadLocalString(ref sMesg,"UnexpectedError");
					   // The ResultException escapes this method. Inside ProcessNextState the
					   // catch block turns it into a SystemFailure result 3951900 and stops the
					   // loop.
					   throw new ResultException(sMesg, oResult);
          }
          if(bPassedStatusCheck==false)
          {
            bPassedStatusCheck=CheckPlanningConditions();
          }
        }
      }
      bRetVal = bPassedStatusCheck;
      return bRetVal;
    }

    /// <summary>
    /// Rows are added as positional object arrays in the CheckMS* methods, so these columns must
    /// keep this order. Arrays shorter than fourteen leave the trailing columns empty. Only
    /// inspection rows fill gcSeriesNum and gcIsPartial.
    /// </summary>
    private void BuildTable(ref DataTable dtStatus)
    {
      // Populate the datatable with appropriate status details
      dtStatus.Columns.Add("gcStatus", typeof(String));
      dtStatus.Columns.Add("gcTitle", typeof(String));
      dtStatus.Columns.Add("gcItemDescription", typeof(String));
      dtStatus.Columns.Add("gcItemStatus", typeof(String));
      dtStatus.Columns.Add("gcType", typeof(String));
      dtStatus.Columns.Add("gcKey", typeof(String));
      dtStatus.Columns.Add("gcDPDesc", typeof(String));
      dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(String));
      dtStatus.Columns.Add("AssignedTo", typeof(String));
      dtStatus.Columns.Add("dueDate", typeof(String));
      dtStatus.Columns.Add("SOP", typeof(String));
      dtStatus.Columns.Add("ItemType", typeof(String));
      dtStatus.Columns.Add("gcSeriesNum", typeof(String)); // inspection type number.
      dtStatus.Columns.Add("gcIsPartial", typeof(String)); // Is PARTIAL?
    }

    private bool CheckMSFormula(IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, string dpDesc)
    {
        bool bRetVal = false;
        Result oResult = Result.Success;
        string sIndicator="";
			
        // Invoke the formula and trap the results
        object oReturn;
        oResult =
        ServerApplication.InvokeSpecificEvent(
        oStatusCheck.CheckFormula.HandlerKey, UserInfo, out oReturn, this);

        // Set the results based on the value returned from the method.
        if (oResult.IsSuccess && oReturn != null && oReturn.GetType() == typeof(System.Boolean))
        {
            // if value is true, then application hasn't met the criterion
            bRetVal = (bool)oReturn;
            string sTitle = oStatusCheck.CheckTitle;
            if (bRetVal) // if true, then put the failed formula in the datatable.
            {
                LoadLocalString(ref sIndicator, m_PENDING);
                dtStatus.Rows.Add(new Object[]{"Failed", "Y", sTitle, sIndicator, "Formula",
                    oStatusCheck.CheckFormula.HandlerKey.ToString(), dpDesc,
                    oStatusCheck.ProcessStateStatusCheckKey.ToString(),
                    "", "", oStatusCheck.StandardOperatingProcedure, ""});
            }
            else
            {
                LoadLocalString(ref sIndicator, m_SUCCESS);	
                dtStatus.Rows.Add(new Object[]{"Passed", "Y", sTitle, sIndicator, "Formula",
                    "0", dpDesc, oStatusCheck.ProcessStateStatusCheckKey.ToString(),"", "",
                    oStatusCheck.StandardOperatingProcedure, ""});
            }
        }
        else if (!oResult.IsSuccess)
        {
            // A failed formula call is raised as an exception, not returned as false.
            throw new ResultException(oResult);
        }
      return bRetVal;
    }


    /*(*
     * This method checks if the application's condition items have passed the criterion defined
     * status checks in the application process state.
     * Returns 0 - if no conditions are associated or the entered criterion of condition type
     * and approval codes do not exist. Else a count of associated condition items are returned.
     * If there are any associated condition items, the method sets the detailed row with the status
     * of the condition status check.  If bShowAll is true then it sets the row even if the status' fail.
    *)*/
    private int CheckMSConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode,
      bool bIsApproved, ref object[] statusRow, ICondition Condition)
    {
      int nRetVal = 0;
      Result oResult = Result.Success;
      string sItemType = "Condition";
      string sDescription = "";
      string sIndicator = "";

      sDescription = Condition.ConditionType.Description;
      // The condition's own approval code is shown. The resource text for no approval code is used
      // only when it is blank.
      if (Condition.ApprovalCode.Code.Trim().Length > 0)
      {
        sIndicator = Condition.ApprovalCode.Code;
      }
      else
      {
        LoadLocalString(ref sIndicator, m_NOAPPRVCODE);
      }

      bool bConditionTypeExist = false;
      bool bApprovalCodeExist = false;

      // Four criteria combinations follow. Type and approval given: both must equal the
      // condition's. Only approval given: any type with that approval code. Only type given: that
      // type with no approval code yet. Neither given: any condition with no approval code.
      if (sConditionType.Trim().Length > 0 &&
        sApprovalCode.Trim().Length > 0)
      {
        if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
        {
          bConditionTypeExist = true;
        }
        if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
        {
          bApprovalCodeExist = true;
        }
      }

      if (sConditionType.Trim().Length == 0 &&
          sApprovalCode.Trim().Length > 0) // no condition code is passed but approval exist.
      {
        bConditionTypeExist = true;
        if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim())
        {
          bApprovalCodeExist = true;
        }
      }

      if (sConditionType.Trim().Length > 0 &&
          sApprovalCode.Trim().Length == 0) // condition exist but no approval code - 
        //if approval code not exist then can't go forword.
      {
        if (sConditionType.Trim() == Condition.ConditionType.Code.Trim())
        {
          bConditionTypeExist = true;
        }
        if (Condition.ApprovalCode.Code.Trim().Length == 0)// approval code is empty.
        {
          bApprovalCodeExist = true;
        }
      }

      if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0) // no condition code amd no approval code.
      {
        bConditionTypeExist = true;
        if (Condition.ApprovalCode.Code.Trim().Length == 0)// approval code is empty.
        {
          bApprovalCodeExist = true;
        }
      }

      // A match means the condition is still pending and returns 1. statusRow is set on a match,
      // or only when bShowAll is set if there is none. Otherwise statusRow is left untouched.
      if ((bConditionTypeExist == true) && (bApprovalCodeExist == true))
      {
        nRetVal = nRetVal + 1;
        statusRow = new Object[]{m_PENDING, "N", sDescription, sIndicator, 
                      sItemType, Condition.ConditionKey.ToString(), 
                      Condition.ConditionType.DynamicPORTALDescription.ToString(), 
                      StatusCheckKey, "", "", "", 
                      Condition.ConditionType.Code};
      }
      else
      {
        if (bShowAll)
        {
          statusRow = new Object[]{"Successful", "N", sDescription, sIndicator, sItemType, Condition.ConditionKey.ToString(),  
                      Condition.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey,"", "", "", 
                      Condition.ConditionType.Code};
        }
     }

     return nRetVal;
  } // End CheckStatusCondition.

  private bool CheckMSConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
  {
      string strStatusChecKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
      bool bRetVal = false;
      object[] statusRow=null;
      int conditionCount;
			
      foreach (ICondition oCondition in Conditions)
      {
          // Both values are reset per condition so a row from the previous condition is never
          // added again.
          conditionCount = 0;
          statusRow = null;
          foreach (IProcessStateConditionStatusCheck objCondition in objStatusCheck.ProcessStateConditionStatusChecks)
          {
              // A criterion with an empty condition type applies to every condition.
              if (objCondition.ConditionType.Code == oCondition.ConditionType.Code ||
                objCondition.ConditionType.Code.Trim().Length <= 0)
              {
                  if (objStatusCheck.CheckType == ProjectProcessStateCheckType.Conditions_status_required)
                  {
                      // Get a count of the number of conditions that passed
                      conditionCount = CheckMSConditionStatus(bShowAll, strStatusChecKey, objCondition.ConditionType.Code,
                        objCondition.ApprovalCode.Code, true, ref statusRow, oCondition);
                  }
                  else
                      if (objStatusCheck.CheckType == ProjectProcessStateCheckType.Conditions_required)
                  {
                      // Get a count of the number of conditions that passed
                      conditionCount = CheckMSConditionStatus(bShowAll, strStatusChecKey, objCondition.ConditionType.Code,
                        "", false, ref statusRow, oCondition);
                  }


                  if (conditionCount > 0) // if conditions are associated...
                  {
                      bRetVal = true;
                      // if bRetVal = true, then application hasn't met the criterion
                      // so give the user some helpful messages
                      dtStatus.Rows.Add(statusRow); // get all rows that have failed.
                      // The first criterion that marks this condition pending adds its row and
                      // stops the criteria scan for this condition.
                      break;
                  }
              } // End if condition type check.
          } // end foreach ProcessStateConditionStatusCheck
          // When nothing matched and bShowAll is set, only the row from the last criterion
          // evaluated is added. It is null if no criterion applied to this condition.
          if (conditionCount == 0)
          {
              if (bShowAll)
              {
                  if (statusRow != null)
                      dtStatus.Rows.Add(statusRow);
              }
          }
      }  //end of foreach Condition
      return bRetVal;
    } // End CheckStatusProcessState

   /*(*
    * This method checks to see if the fee in application and the fee status check defined has the same criteria.
    * This method checks if the tables holding the fee, the resource type and status check resource type match and
    * if the status in the fee and status check are the same.
   *)*/
    private int DoesFeeMatchStatusCheck(Welririx.CDR.IFee oFee,IFeeType oFeeType, IProcessStateFeeStatusCheck oFeeStatusCheck)
    {
      int nRetVal = 0;
      bool bFeeStatusMatch = false;
      bool bFeeTypeMatch = false;

    // A PAIDINFULL criterion is also met by a waived fee. Example: a waived fee in status CREATED
    // matches a PAIDINFULL check.
    if (oFee.FeeStatus == oFeeStatusCheck.FeeStatus ||
      (oFeeStatusCheck.FeeStatus == FeeStatus.PAIDINFULL &&
      (oFee.FeeStatus == FeeStatus.PAIDINFULL || (oFee.IsWaived))))
      {
        bFeeStatusMatch = true;
      }

      // A fee type key of 1 on the status check matches any fee type. Otherwise the keys must be
      // equal.
      if (oFeeStatusCheck.FeeType.FeeTypeKey == 1)
      {
        bFeeTypeMatch = true;
      }
      else if (oFeeStatusCheck.FeeType.FeeTypeKey > 1 && oFee.FeeType == oFeeStatusCheck.FeeType.FeeTypeKey)
      {
        bFeeTypeMatch = true;
      }

      // Returns 1 when both type and status match, 2 when only the type matches, and 0 when the
      // type does not match, even if the status does.
      if (bFeeStatusMatch == true && bFeeTypeMatch != false)
      {
        nRetVal = 1; // fee status found!
      }
      else if (bFeeTypeMatch == true)
      {
        nRetVal = 2; // fee status not found!
      }
      return nRetVal;
    }

    /*(*
     * This method checks if the application's fee items have passed the criterion defined
     * status checks in the application process state.
     * Returns true - if any of the fee status checks have matched the
     * application fee items.
     * If bAddToTable is false then stop checking fees as soon as one fee check indicates
     * the aaplication is not ready to move to next milestone.
    *)*/
    private bool CheckMSFees(IProcessStateStatusCheck oStatusCheck, bool bAddToTable, bool bIncludePassedFees, ref DataTable dtStatus)
    {
      bool bRetVal = false;
      Result oResult = Result.Success;
      string sItemType = "Fee";
      string sDescription = "";
      string sIndicator = "";
      string sDPDesc = "";

      IFeeType oFeeType = ServerApplication.NewComponent<IFeeType>(UserInfo);
			
      if (oFeeType != null)
      {
        int nFoundFee;
        foreach (Welririx.CDR.IFee oFee in Application.Fees)
        {
          nFoundFee = 0;
          // Hidden fees are never checked or listed. A fee whose type fails to load is skipped
          // without reporting.
          if (!oFee.IsHiddenInApplication)
          {
            oFeeType.FeeTypeKey = oFee.FeeType ;
            oResult = oFeeType.LoadByKey();
            if (oResult.IsSuccess)
            {
              foreach (IProcessStateFeeStatusCheck oFeeStatusCheck in oStatusCheck.ProcessStateFeeStatusChecks)
              {
                int iFeeMatch = 0;
                iFeeMatch = DoesFeeMatchStatusCheck(oFee, oFeeType, oFeeStatusCheck);
                if (iFeeMatch == 1) // Found fee type and fee status.
                {
                  // A PARTIALLY_PAID fee with less than half a cent unpaid (for example 0.004)
                  // counts as a type-only match (2), and the scan goes on. A later status check
                  // can still match it fully (1).
                  if (oFee.TotalUnpaidAmount < 0.005m && oFee.FeeStatus == FeeStatus.PARTIALLY_PAID)
                  {
                    nFoundFee = 2;
                    continue;
                  }
                  nFoundFee = iFeeMatch;
                  break;
                }
                else if (iFeeMatch == 2)
                {
                  nFoundFee = iFeeMatch;
                }
              } // End foreach oFeeStaatusCheck

              if (nFoundFee == 1)
              {
                bRetVal = true;
                // Without table output, the first blocking fee is enough to decide the result.
                if (!bAddToTable)
                {
                  break; 
                }
              }
              if (nFoundFee > 0)
              {
                // get all fees of same fee status.
                if (bAddToTable)
                {
                    // The shown total is paid plus unpaid. Example: 40.00 paid and 60.00 unpaid
                    // shows 100.00 with 60.00 outstanding, formatted with "N".
                    decimal dFeeAmount = oFee.TotalPaidAmount + oFee.TotalUnpaidAmount;
                    string sResMsg = m_FEEDESC;
                    LoadLocalString(ref sDescription, sResMsg,
                        new string[]{oFee.FeeDescription, dFeeAmount.ToString("N"),
                                    oFee.TotalUnpaidAmount.ToString("N")});
						
                    LoadLocalString(ref sDPDesc, m_FEEDESC,
                      new string[]{oFeeType.DynamicPORTALDescription, dFeeAmount.ToString("N"), 
                        oFee.TotalUnpaidAmount.ToString("N")});
                    LoadLocalString(ref sIndicator, m_NOFEESTAT);
                    // Saftey Check
                    if (oFee.FeeStatus != FeeStatus.Empty)
                    {
                        EnumerationUtil oUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                        sIndicator = oUtil.GetDisplayText(oFee.FeeStatus);
                    }

                    // A full match (1) is listed as pending. A type-only match (2) can only be
                    // listed as successful.
                    if (nFoundFee == 1)
                    {
                        dtStatus.Rows.Add(new Object[]{m_PENDING, "N", sDescription, sIndicator, sItemType,
                        oFee.ApplicationFeeKey.ToString(), 
                        oFeeType.DynamicPORTALDescription.ToString(), 
                        oStatusCheck.ProcessStateStatusCheckKey.ToString(), sDPDesc, "", "", oFeeType.FeeClass});
                    }
                    else if (!bIncludePassedFees)
                    {
                        // Do not include passed fees.
                    }
                    else if (oFee.FeeStatus != FeeStatus.CREATED && nFoundFee == 2)
                    {
                        dtStatus.Rows.Add(new Object[]{"Successful", "N", sDescription, sIndicator, sItemType,
                        oFee.ApplicationFeeKey.ToString(), 
                        oFeeType.DynamicPORTALDescription.ToString(), 
                        oStatusCheck.ProcessStateStatusCheckKey.ToString(), sDPDesc, "", "", oFeeType.FeeClass});
                    }
                }
              }
            } // End If feeTypeLoad sucessful.
          } // End If fee is not hidden in the application
        } // End foreach fee.	
      }

      return  bRetVal;
    } //  End CheckStatusFee

    /*(*
     * This method checks if the application's inspection items have passed the criterion defined
     * status checks in the application process state. 
     * Returns 0 - if no inspection are associated or the entered criterion of inspection type and/or
     * inspection result code do not exist. Else a count of associated inspection items are returned.
     * If there are any associated inspection items, the method sets the detailed row with the status
     * of the inspection status check.
    *)*/
    private int CheckMSInspectionStatus(bool bShowAll, int nStatusCheckKey, string sInspectionResult, 
      string sInspectionType, ref object[] statusRow, IInspection Inspection)
    {
      int nRetVal = 0;
      Result oResult = Result.Success;
      string sItemType = "Inspection";
      string sDescription = "";
      string sIndicator = "";
      string sIsPartialRsrc = "Yes";
      LoadLocalString(ref sIsPartialRsrc, "Yes");
      string sIsNotPartialRsrc = "No";
      LoadLocalString(ref sIsNotPartialRsrc, "No");
      
      bool bInspTypeCheck = false; // Valid criterion to add row to table
      bool bInspResultCheck = false; // Valid criterion to add row to table

      // Used to check whether all insp results are desired or not.
      bool bCheckInspResult = false; // Check por pass on inspresult
      bool bCheckInspRelevant = false; // Check for pass on inspRelevant

      // An empty result criterion matches only inspections with no result yet. A non-empty one
      // must equal the inspection's result, ignoring case.
      if (sInspectionResult.Trim().Length > 0)
      {
        if (Inspection.InspectionResult.Code.Length > 0 &&
             Inspection.InspectionResult.Code.Trim().Length > 0 &&
             Inspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper())
        {
          bCheckInspResult = true;
        }
      }
      else
      {
        if (Inspection.InspectionResult.Code.Length == 0 ||
            Inspection.InspectionResult.Code.Trim().Length == 0)
        {
          bCheckInspResult = true;
        }
      }
      // An empty type criterion matches every inspection type.
      if (sInspectionType.Trim().Length == 0 || sInspectionType.Trim().Length == 0 ||
          (sInspectionType.Trim().Length > 0 &&
          sInspectionType.ToUpper() == Inspection.InspectionType.Code.ToUpper()))
      {
        bInspTypeCheck = true; // Inspection Type in status is empty or Inspection Type in status is
          // equal to inspection type in the actual inspection
      }

      // Inspections that are not relevant never hold the application back, whatever their type and
      // result.
      if (Inspection.IsRelevantInspection)
      {
          bCheckInspRelevant = true;
      }

      sDescription = Inspection.InspectionType.Description;
      // The resource text for no result code is shown unless the inspection has a non-blank result
      // code.
      LoadLocalString(ref sIndicator, m_NORESCODE);

      if (Inspection.InspectionResult.Code.Length > 0 &&
                  Inspection.InspectionResult.Code.Trim().Length > 0)
      {
        sIndicator = Inspection.InspectionResult.Code;
      }
      // is inspection partial?

      if (bInspTypeCheck == true && (bCheckInspResult == true) && (bCheckInspRelevant == true))
      {
            nRetVal = nRetVal + 1;
            statusRow = new Object[]{m_PENDING, "N", sDescription, sIndicator,
                      sItemType, Inspection.InspectionKey.ToString(), 
                      Inspection.InspectionType.DynamicPORTALDescription.ToString(), nStatusCheckKey.ToString(), 
                      Inspection.AssignedTo.EmployeeID, Inspection.ScheduledDateTime.ToShortDateString(), "", 
                      Inspection.InspectionType.Code, Inspection.InspectionTypeNumber, Inspection.IsPartial ? sIsPartialRsrc : sIsNotPartialRsrc};
      }
      else if (bShowAll)
      {
        // With bShowAll, a successful row is built only for inspections whose type matches the
        // criterion.
        if (bInspTypeCheck == true)
        {
            statusRow = new Object[]{"Successful", "N", sDescription, sIndicator, sItemType, 
              Inspection.InspectionKey.ToString(), Inspection.InspectionType.DynamicPORTALDescription.ToString(),
              nStatusCheckKey.ToString(), Inspection.AssignedTo.EmployeeID, 
              Inspection.ScheduledDateTime.ToShortDateString(), "", Inspection.InspectionType.Code, Inspection.InspectionTypeNumber, Inspection.IsPartial ? sIsPartialRsrc : sIsNotPartialRsrc};
        }
		  }
      return nRetVal;
	} // End Function CheckStatusInspection.

   #endregion
  }
}
