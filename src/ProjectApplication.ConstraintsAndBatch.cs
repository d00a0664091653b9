/*
 * Checks a project application against the required-field constraints set up for its current
 * process state, and runs the application's part of a scheduled batch job.
 * CheckRequiredConstraints loads one constraint row per control type for the current state through
 * a single reusable constraint component. It collects the names of the required constraints the
 * application does not satisfy. Of the batch methods, only Run does real work, and only for task
 * type 1: it deserializes the task's XML condition into a next-state config, hands it to
 * NextStateProcessing with a two-column status table, and then writes the error rows to the task
 * log. GetApplicationsToProcessNextState builds a filtered, capped key query over project
 * applications from the same config.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data;

using System.Collections;

namespace Welririx.CDR.Project
{
    public partial class ProjectApplication : ProjectApplicationBase
    {   
		#region Check Required Constraints
		/// <summary>
		/// Check that all the required constraints for the current state are met.
		/// If they aren't all met then return the failed constraint controls in the failedControls parameter 
		/// and return a result success
		/// </summary>
		/// <param name="failedControls"></param>
		/// <returns></returns>
        private Result CheckRequiredConstraints(out ArrayList failedControls)
        {
            // Get all the constraints that are associated with the current state of the application
            // from the setup table CDR_CONSTRAINT
            // And if the constraint is set to required check that it is OK

            Result res = Result.Success;
            // failedControls is assigned before anything else, so callers get a list even when no
            // check runs.
            failedControls = new ArrayList(); 
            int iState = ProcessState.ProcessStateKey;
            // A single constraint component is loaded, read and cleared in turn for each control
            // type, so its Setting and ConstraintName always reflect the most recent Load.
            IConstraint iCons = (IConstraint)ServerApplication.NewComponent("Welririx.CDR.Project.Constraint", null, base.UserInfo);

            // A state key of 1 or below, or a component that could not be created, skips every
            // check: nothing is loaded and the method returns Success with an empty list.
            if (iCons != null && iState > 1)
            {
                DBOperativeCollection dbo = new DBOperativeCollection();
                // Each lookup filters the setup on two values: the control type being checked and
                // the milestone whose process state equals the current one. When no row matches,
                // the result reports NoDataFound and that control is treated as not required.
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlLocation));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                // Only this first load assigns res directly; every later load is combined into it
                // with +=.
                res = iCons.Load(dbo);
                // Unless a lookup failed, each later check starts its result afresh from Clear
                // before its own Load, so a missing setup row for one control type does not skip
                // the checks that follow.
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required) // 2 is required setting
                {
                    // Check that at least one of the locations are set i.e. address, parcel, property, asset
                    if (Address.AddressKey <= 1 && Parcel.ParcelKey <= 1 && Property.PropertyKey <= 1 && Asset.AssetKey <= 1)
                    {
                        // A key of 1 or below counts as unset, the same threshold used for the
                        // state. Example: AddressKey 1, ParcelKey 0, PropertyKey 1 and AssetKey 1
                        // fail, while any one key of 2 or more passes.
                        failedControls.Add(iCons.ConstraintName);
                    }

                }

                dbo = new DBOperativeCollection();
                // When an earlier step failed, Clear is skipped and the failure is kept, then
                // merged with this Load's result by the Result + operator. Each check also needs
                // IsSuccess, so whether later checks still run depends on that merge.
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlLinkedLocation));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    // Check that there is an associated property (make sure it isnt a linked location)

                    // If there's no associated properties then add to failed jobs
                    if (AssociatedProperties.Count <= 0)
                    {
                        // Having no associated properties at all fails this constraint straight
                        // away.
                        failedControls.Add(iCons.ConstraintName);
                    }
                    else
                    {
                        // Example: three properties all flagged as linked locations leave bAPFound
                        // false and add the constraint name, while a single unlinked one among
                        // them breaks the loop and passes.
                        bool bAPFound = false;
                        foreach (IAssociatedProperty iAP in AssociatedProperties)
                        {
                            // Check if it's a linked location - if there IS at least one that is not linked then its ok
                            if (!(iAP.isLinkedLocation))
                            {
                                bAPFound = true;
                                break;
                            }
                        }
                        if (!bAPFound)
                        {
                            failedControls.Add(iCons.ConstraintName);
                        }
                    }

                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlDeclaredvaluation));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    // Zero or a negative valuation counts as missing; the calculated valuation
                    // below follows the same rule.
                    if (DeclaredValuation <= 0)
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }  
                
                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlCalcvaluation));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (CalculatedValuation <= 0)
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }  
                
                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlWorktype));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    // A code lookup fails when the object is absent or its code is empty or only
                    // whitespace, since Trim reduces "  " to "".
                    if (WorkType == null || WorkType.Code.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlOccupancytype));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (OccupancyType == null || OccupancyType.Code.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlProjectPhase));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    // Plain string fields are trimmed before the empty test, so whitespace-only
                    // text fails the constraint.
                    if (ProjectPhaseName.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlPhaseNumber));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (PhaseNumber.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlSubDivision));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (SubDivision == null || SubDivision.Code.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlBuildingArea));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (BuildingArea <= 0)
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlProjectSize));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (ProjectSizeDescription.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlPriority));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (Priority == null || Priority.Code.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlNumberofDevelopments));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    // The number-of-developments control is judged by NumberOfProjects, and the
                    // number-of-plans control below by NumberOfPages; each must be above zero.
                    if (NumberOfProjects <= 0)
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }  
                
                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlNumberofPlans));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (NumberOfPages <= 0)
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlApplicationComment));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    if (Comments.Trim() == "")
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

                dbo = new DBOperativeCollection();
                res = res.IsSuccess ? iCons.Clear() : res;
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.ConstraintControlType", ComparisonOperator.Equal, CDRConstraintControlEnum.cdrConCtrlApplicants));
                dbo.Add(new IDOperativeByCommonID("CDR.Project", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equal, (int)iState));

                res += iCons.Load(dbo);
                if (res.IsSuccess && !(res.IsNoDataFound) && iCons.Setting == CDRConstraintsEnum.cdrCon_Required)
                {
                    // The last check fails when the applicants collection is empty.
                    if (Applicants.Count <= 0)
                    {
                        failedControls.Add(iCons.ConstraintName);
                    }
                }

            }
            // A failed constraint never changes res; it only adds a name to failedControls, so
            // callers must inspect both the result and the list.
            return res;
        }
        #endregion Check Constraints

        #region IBatchProcess Interface

        /// <summary>
        /// Does nothing and reports success; Complete behaves the same way.
        /// </summary>
        public Result TimeExpired(IWelririxBatchTask task)
        {
            Result res = Result.Success;
            return res;
        }

        public Result Run(IWelririxBatchTask oTaskRun)
        {
            Result res = Result.Success;

            // TaskType is text read with int.Parse, so a non-numeric value throws FormatException.
            // Any type other than 1 is ignored and returns Success.
            if (int.Parse(oTaskRun.Schedule.Task.TaskType) == 1)
            {
				res = RunNextState(oTaskRun);
			}

            return res;
        }

        public Result Complete(IWelririxBatchTask oTaskRun)
        {
            Result res = Result.Success;
            return res;
        }

        public Result Halt(IWelririxBatchTask oTaskRun)
        {
            Result res = Result.Success;
	        // Only records the halt request in m_HaltProcessNextStage; this method itself stops no
	        // running work.
	        m_HaltProcessNextStage = true;
            return res;
        }

        #endregion

        #region Next State Processing
        private Result RunNextState(IWelririxBatchTask oTaskRun)
        {
            Result res = Result.Success;
			System.Data.DataTable dt = new System.Data.DataTable();
			if (dt != null)
			{
				// The first column carries a status word and the second a message. The loop below
				// treats a status of exactly "Error" as a failure and anything else as a success.
				dt.Columns.Add("gcStatus", typeof (string));
				dt.Columns.Add("gcError", typeof (string));
			}
			ProjectApplicationNextStateBatchConfig psNSpc = new ProjectApplicationNextStateBatchConfig();
			if (psNSpc != null)
			{
				System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ProjectApplicationNextStateBatchConfig));
				// The task's Condition holds the config as XML read with XmlSerializer. Malformed
				// XML makes Deserialize throw InvalidOperationException rather than return a
				// failed Result.
				StringReader textreader = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				psNSpc = (ProjectApplicationNextStateBatchConfig)serializer.Deserialize(textreader);
				// The table is passed by ref, so the rows NextStateProcessing adds are the ones
				// read below.
				res = NextStateProcessing(false,ref dt, oTaskRun, psNSpc);
				// Nothing is logged or summarised when processing fails or the table stays empty.
				if (res.IsSuccess && dt.Rows.Count > 0)
				{
					int iSuccess = 0;
					//dump the errors comp to the task log
					foreach (System.Data.DataRow r in dt.Rows)
					{
						if (r[0].ToString()=="Error") 
						{
							// A task log component is created for each error row and writes under
							// the schedule's key. A null component skips that row without notice,
							// and each AddLog result is merged into res.
							ITaskLog tl =(ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, base.UserInfo);
							if (tl != null)
							{
								res += tl.AddLog(oTaskRun.Schedule.ScheduleKey, r[0].ToString(), r[1].ToString());
							}
						}
						else
						{
							// Example: rows with statuses Error, Done and Done give one log entry
							// and an iSuccess of 2.
							iSuccess++;
						}
					}
					
					string sTemp = "";
					string sMsg = "";
					// The summary is only built when res is still successful after the log writes.
					if (res.IsSuccess)
					{
						// so you know if everything was OK
						res = LoadLocalString(ref sTemp, "BatchTotalSuccess");
						if (res.IsSuccess)
						{
							// BatchTotalSuccess is used as a format string with the success count
							// as its first argument. The TotalSuccess row is added after the loop,
							// so it is never itself counted or logged.
							sMsg = String.Format(sTemp, iSuccess.ToString());
							dt.Rows.Add(new object[] { "TotalSuccess", sMsg });
						}
					}
				}
             }
            return res;
        }

        private Result GetApplicationsToProcessNextState(bool bStart, out Welririx.Core.Data.Paging.DataSetPager dsRet, ProjectApplicationNextStateBatchConfig NSBC)
        {
            Result res = Result.Success;
            Welririx.Core.Data.Paging.DataSetPager dsTemp = null;

            string startsWith;
            // When bStart is true, % is appended to every filter value, so an ApplicationType of
            // "RES" becomes "RES%". When false, the value goes to the StartsWith comparison as
            // given.
            if (bStart)
            {
                startsWith = "%";
            }
            else
            {
                startsWith = "";
            }

            
            DBOperativeCollection dbColumns = new DBOperativeCollection();
            // Only the application key column is selected.
            dbColumns.Add(new IDOperativeByColumnName("CDR_PROJECT_APPLICATION", "PROJECT_APPLICATION_KEY", null, null));

            DBOperativeCollection dbOC = new DBOperativeCollection();
            // A filter is added only when its config value is non-null, non-empty and not a single
            // space. A value of two spaces still passes this test and becomes a filter; WorkType
            // and Priority follow the same rule.
            if (NSBC.ApplicationType != null && NSBC.ApplicationType.Length > 0 && NSBC.ApplicationType != " ")
            {
                dbOC.Add(new IDOperativeByColumnName("CDR_PROJECT_APPLICATION", "APPLICATION_TYPE", ComparisonOperator.StartsWith, NSBC.ApplicationType + startsWith));
            }

            if (NSBC.WorkType != null && NSBC.WorkType.Length > 0 && NSBC.WorkType != " ")
            {
                dbOC.Add(new IDOperativeByColumnName("CDR_PROJECT_APPLICATION", "WORK_TYPE", ComparisonOperator.StartsWith, NSBC.WorkType + startsWith));
            }
            
            if (NSBC.Priority != null && NSBC.Priority.Length > 0 && NSBC.Priority != " ")
            {
                dbOC.Add(new IDOperativeByColumnName("CDR_PROJECT_APPLICATION", "PRIORITY", ComparisonOperator.StartsWith, NSBC.Priority + startsWith));
            }

            DBOperativeCollection expireDateClause = new DBOperativeCollection();
            // Both expiry conditions go into one nested collection: one compares EXPIRE_DATETIME
            // to "null" and the other requires it to be at or after
            // ServerApplication.GetDateNow(). That collection is joined to the other filters with
            // AND.
            expireDateClause.Add(new IDOperativeByColumnName("CDR_PROJECT_APPLICATION", "EXPIRE_DATETIME", ComparisonOperator.EqualTo, "null"));
            expireDateClause.Add(new IDOperativeByColumnName("CDR_PROJECT_APPLICATION", "EXPIRE_DATETIME", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));

            dbOC.Add(new IDOpNestCollection(expireDateClause,Concatinator.AND));

            DataSource source = new DataSource();
            if (source != null)
            {

                // The schema starts from the application table and adds the three lookup tables
                // one at a time. The first failure stops the rest and skips the query, leaving
                // dsRet null.
                SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
                CDBSchema schema = null;

                res = loader.GenerateSchemaByElementName("CDR_PROJECT_APPLICATION", ref schema);
                if (res.IsSuccess)
                {
                    res = loader.AddToSchemaByElementName("CDR_APPLICATION_TYPE", ref schema);
                }
                if (res.IsSuccess)
                {
                    res = loader.AddToSchemaByElementName("CDR_WORK_TYPE", ref schema);
                }
                if (res.IsSuccess)
                {
                    res = loader.AddToSchemaByElementName("CDR_PRIORITY", ref schema);
                }

                if (res.IsSuccess)
                {
                    res = source.Init(schema, UserInfo.UsersDefaultProvider);
                    if (res.IsSuccess)
                    {
                        // Each call returns at most 5000 application keys.
                        source.MaxRecords = 5000;
                        res = source.Select_AsSingleTable(dbColumns, dbOC, null, ref dsTemp);
                    }

                }

            }

            dsRet = dsTemp;
            return res;
        }

        #endregion

    }
}
