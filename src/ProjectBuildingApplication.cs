/*
 * Keeps a pairing between a project application and a building application, running each add,
 * update and delete in its own named transaction. Alongside the pairing it keeps one
 * ApplicationRelatedLink record between the two applications, which may be stored with either
 * application in the first slot, so every lookup tries both orders. After an add, planning
 * conditions gathered from the project application are copied onto the building application unless
 * one with the same type and title is already there or the source condition's inheritance check
 * rejects it. A delete first removes the conditions the building application inherited from the
 * project.
 */
using System;
using System.Data;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;



namespace Welririx.CDR.Project
{
    /// <summary>
    /// Serializable so the component can be stored or passed as a whole; the constructor taking
    /// SerializationInfo restores it through the base class.
    /// </summary>
    [Serializable()]
	public class ProjectBuildingApplication : ProjectBuildingApplicationBase, IProjectBuildingApplication
	{
        /// <summary>
        /// While true, Add, Update and Delete also maintain the ApplicationRelatedLink record.
        /// SetRelatedRecord sets it to false, which makes the next call skip the link work and set
        /// it back to true. The reset happens only inside the branch reached after the main step
        /// succeeds, so if that step fails the flag stays false for the following call.
        /// </summary>
        public bool SetDuplicate = true;

        /// <summary>
        /// Creates an empty component; keys and related applications are set by the caller before
        /// Add, Update or Delete.
        /// </summary>
        public ProjectBuildingApplication()
        {
        }

        /// <summary>
        /// Deserialization constructor; all state is restored by the base constructor, and this
        /// class adds none of its own.
        /// </summary>
        public ProjectBuildingApplication(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        #region Obsolete Methods

        /// <summary>
        /// This function has been deprecated. Use the Add function instead.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddProjectBuilding()
        {
            // The starting value is overwritten at once, so the caller gets exactly what Add
            // returns.
            Result r = Result.Success;
            r = Add();
            return r;

        }

        /// <summary>
        /// This function has been deprecated. Use the Update function instead.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateProjectBuilding()
        {
            // Returns exactly what Update returns.
            Result r = Result.Success;
            r = Update();
            return r;
        }

        /// <summary>
        /// This function has been deprecated. Use the Delete function instead.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteProjectBuilding()
        {
            // Returns exactly what Delete returns.
            Result r= Result.Success;
            r = Delete();
            return r;
        }

        #endregion

        #region Override Component methods

        /// <summary>
        /// Suppresses link maintenance for the next Add, Update or Delete call only. Add, Update
        /// and Delete call the method of the same name on the link component right before AddLink,
        /// UpdateLink or DeleteLink.
        /// </summary>
        public void SetRelatedRecord()
        {
            SetDuplicate = false;
        }

        #endregion
        
        #region Add/Delete/Update Methods

        /// <summary>
        /// Steps run in a fixed order inside the transaction AddProjBldgAppl: store the record,
        /// copy planning conditions, then create the link. Each step runs only if the previous ones
        /// succeeded, and any failure rolls the whole transaction back.
        /// </summary>
        public override Result Add()
        {
            Result r = Result.Success;
            r = BeginTransaction("AddProjBldgAppl");
            if (r.IsSuccess)
            {
                try
                {
                    r = AddInternal();
                    if (r.IsSuccess)
                    {
                        // Condition results are appended, so a failure in any single inheritance
                        // turns r into a failure and causes a rollback below.
                        r += PlanningConditionsAdding();
                        
                    }
                    if (r.IsSuccess)
                    {
                        if (SetDuplicate)
                        {
                            // The link component is created for the same user as this component,
                            // so its loads and writes run under the same identity.
                            IApplicationRelatedLink rlink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
                            if (rlink != null)
                            {
                                rlink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                rlink.Application2.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                // First looks for an existing link stored as (project, building).
                                // If one is found, r is replaced by that successful load result
                                // and nothing new is added.
                                r = rlink.Load();
                                if (r.IsSuccess && r.IsNoDataFound)
                                {
                                    // Second lookup with the slots swapped, because an existing
                                    // link may have been stored as (building, project).
                                    rlink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                    rlink.Application1.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                    r = rlink.Load();
                                    if (r.IsSuccess && r.IsNoDataFound)
                                    {
                                        // Clear drops the keys set for the lookups, so they are
                                        // assigned again right after.
                                        r = rlink.Clear(); //Clear the keys
                                        rlink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                        rlink.Application2.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                        // Both applications must load by key before the link is
                                        // written. If either is missing, no link is added and r
                                        // keeps whatever the two loads returned.
                                        r += rlink.Application1.LoadByKey();
                                        r += rlink.Application2.LoadByKey();
                                        if (r.IsSuccess  && !r.IsNoDataFound)
                                        {
                                            // The link is always created in (project, building)
                                            // order.
                                            rlink.SetRelatedRecord();
                                            r = rlink.AddLink();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Duplicate add, reset the flag.
                            SetDuplicate = true;
                        }
                    }


                    // r at this point reflects the last step that assigned it, not every step,
                    // because several steps replace r instead of appending to it.
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("AddProjBldgAppl");
                    }
                    else
                    {
                        // The rollback result is appended so the original error stays in r for the
                        // caller.
                        r += RollBackTransaction("AddProjBldgAppl");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back and appends error 2031 carrying the exception;
                    // nothing is rethrown.
                    r += RollBackTransaction("AddProjBldgAppl");
                    r += new Result(2031, ResultSeverity.Error,ex);
                }
            }
            return r;
        }




        /// <summary>
        /// Inside the transaction UpdateProjBldgAppl, loads the stored record into a second
        /// instance before UpdateInternal writes the new one. Its project and building keys are
        /// therefore the old pairing, which is used to find and rewrite the link when the pairing
        /// changes.
        /// </summary>
        public override Result Update()
        {
            Result r = Result.Success;
            r = BeginTransaction("UpdateProjBldgAppl");
            if (r.IsSuccess)
            {
                try
                {
                    // A separate instance is used so that loading the stored row does not replace
                    // the new values held by this object.
                    IProjectBuildingApplication projBldg = (IProjectBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectBuildingApplication", this.UserInfo);
                    if (projBldg != null)
                    {
                        projBldg.ProjectBuildingApplicationKey = this.ProjectBuildingApplicationKey;
                        //Load the old building application.
                        r = projBldg.LoadByKey();
                        // If no stored row is found, UpdateInternal is skipped. The check below
                        // tests only IsSuccess, so the link step can still run on the no-data
                        // result.
                        if (r.IsSuccess && !r.IsNoDataFound)
                        {
                            r = UpdateInternal(); //Update the project building application.
                        }
                        if (r.IsSuccess)
                        {
                            // Link search order: new keys as (project, building), then new keys as
                            // (building, project), then old keys as (project, building), then old
                            // keys as (building, project). A match on the new keys leaves
                            // everything as it is.
                            if (SetDuplicate)
                            {
                                
                                //Update the link for the application for projects and building.
                                //Both key1 and key2 need to be checked, since BuildingApplication1 might be in Key1 or Key2. 

                                IApplicationRelatedLink rlink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
                                if (rlink != null)
                                {

                                    rlink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                    rlink.Application2.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                    // A link already present under the new keys in this order
                                    // means nothing needs changing.
                                    r = rlink.Load();
                                    if (r.IsSuccess && r.IsNoDataFound)
                                    {

                                        //BuildingApplication1 may be in Key2.
                                        rlink.Application1.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                        rlink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                        // Second order for the new keys. A match here also ends
                                        // the search with no write.
                                        r = rlink.Load();
                                        if (r.IsSuccess && r.IsNoDataFound)
                                        {
                                            //BuildingApplication2 may be in Key1.
                                            r = rlink.Clear();
                                            // No link exists for the new pairing, so the search
                                            // moves to the old pairing taken from projBldg.
                                            rlink.Application1.ApplicationKey = projBldg.ProjectApplication.Application.ApplicationKey;
                                            rlink.Application2.ApplicationKey = projBldg.BuildingApplication.Application.ApplicationKey;
                                            // The load result is appended to the result of Clear,
                                            // so a failed Clear also stops the branches below.
                                            r+= rlink.Load();
                                            if (r.IsSuccess && r.IsNoDataFound)
                                            {
                                                //Or it might be in key2
                                                r = rlink.Clear();
                                                // Last try: the old pairing stored with the building
                                                // application first.
                                                rlink.Application1.ApplicationKey = projBldg.BuildingApplication.Application.ApplicationKey;
                                                rlink.Application2.ApplicationKey = projBldg.ProjectApplication.Application.ApplicationKey;
                                                r += rlink.Load();
                                                if (r.IsSuccess && !r.IsNoDataFound)
                                                {
                                                    //Clear rlink.App1 and App2, and set them with the right date now.
                                                    r = rlink.Application1.Clear();
                                                    r += rlink.Application2.Clear();
                                                    rlink.Application1.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                                    rlink.Application2.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                                    rlink.SetRelatedRecord();
                                                    r = rlink.UpdateLink();
                                                }
                                            
                                            }
                                            else if (r.IsSuccess) //The record is found. Try to update it - the app1Key is in key1.
                                            {
                                               //Clear rlink.App1 and App2.
                                                r = rlink.Application1.Clear();
                                                r += rlink.Application2.Clear();
                                                rlink.Application1.ApplicationKey = this.ProjectApplication.Application.ApplicationKey;
                                                rlink.Application2.ApplicationKey = this.BuildingApplication.Application.ApplicationKey;
                                                rlink.SetRelatedRecord();
                                                r = rlink.UpdateLink();
                                            }
                                            
                                        }

                                    }

                                }
                            }
                            else
                            {
                                //Duplicate update, reset the flag.
                                SetDuplicate = true;
                            }
                        }
                        
                    }
                    // If no link matched any of the four lookups, r holds that last successful
                    // no-data result and the update still commits.
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("UpdateProjBldgAppl");
                    }
                    else
                    {
                        r += RollBackTransaction("UpdateProjBldgAppl");
                    }
                }
                catch (Exception ex)
                {
                    r += RollBackTransaction("UpdateProjBldgAppl");
                    // An exception rolls back and appends error 2032 with the exception.
                    r += new Result(2032, ResultSeverity.Error,ex);
                }
            }
            return r;
        }

        /// <summary>
        /// Inside the transaction DeleteProjBldgAppl, the order is: remove inherited conditions,
        /// delete the record, then delete the link.
        /// </summary>
        public override Result Delete()
        {
            Result r = Result.Success;
            r = BeginTransaction("DeleteProjBldgAppl");
            if (r.IsSuccess)
            {
                try
                {
                    // The application keys are taken before LoadByKey reloads the record. The link
                    // lookup then uses the pairing exactly as the caller set it.
                    int projAppKey = this.ProjectApplication.Application.ApplicationKey;
                    int bldgAppKey = this.BuildingApplication.Application.ApplicationKey;
                    r = LoadByKey();
                    if (r.IsSuccess)
                    {
                        // DeleteInheritedPlanningConditions reloads the record again and opens its
                        // own named transaction, DeleteInheritedPlanConds, which runs nested
                        // inside this one.
                        r += DeleteInheritedPlanningConditions();
                    }
                    if (r.IsSuccess)
                    {
                        // r is replaced here, so the result of removing the inherited conditions
                        // is not carried past this point once the delete succeeds.
                        r = DeleteInternal();
                    }
                    if (r.IsSuccess)
                    {
                        if (SetDuplicate)
                        {
                            IApplicationRelatedLink rlink = (IApplicationRelatedLink)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLink", this.UserInfo);
                            if (rlink != null)
                            {
                                rlink.Application1.ApplicationKey = projAppKey;
                                rlink.Application2.ApplicationKey = bldgAppKey;
                                // Deletes the link if it is stored as (project, building).
                                // Otherwise it tries the reverse order, so at most one of the two
                                // records is removed.
                                r = rlink.Load();
                                if (r.IsSuccess && !r.IsNoDataFound)
                                {
                                    //Only 1 record exists. Delete the link.
                                    rlink.SetRelatedRecord();
                                    r = rlink.DeleteLink();
                                }
                                else
                                {
                                    //Check the reverse.
                                    rlink.Application1.ApplicationKey = bldgAppKey;
                                    rlink.Application2.ApplicationKey = projAppKey;
                                    r = rlink.Load();
                                    if (r.IsSuccess && !r.IsNoDataFound)
                                    {
                                        //Only 1 record exists. Delete the link.
                                        rlink.SetRelatedRecord();
                                        r = rlink.DeleteLink();
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Duplicate delete, reset the flag.
                            SetDuplicate = true;
                        }
                    }
                    // If no link exists in either order, r is that successful no-data load and the
                    // delete still commits.
                    if (r.IsSuccess)
                    {
                        r = CommitTransaction("DeleteProjBldgAppl");
                    }
                    else
                    {
                        r += RollBackTransaction("DeleteProjBldgAppl");
                    }
                }
                catch (Exception ex)
                {
                    r += RollBackTransaction("DeleteProjBldgAppl");
                    // An exception rolls back and appends error 2033 with the exception.
                    r += new Result(2033, ResultSeverity.Error,ex);
                }
            }
            return r;
        }

        #endregion
        
        #region Planning Conditions
        
        /// <summary>
        /// Copies inheritable planning conditions from the project application onto the building
        /// application. The result of every inheritance attempt is appended, so one failure does
        /// not stop the loop but does make the overall result a failure.
        /// </summary>
        public Result PlanningConditionsAdding()
        {
            Result res = Result.Success;
            // Set of "type key + title" strings already present on the building application. It is
            // passed by reference below, so each condition inherited in this run is added to the
            // set, and a later condition with the same type and title is skipped.
            Hashtable preAddedConditions = FindPreAddedConditions();
            Hashtable condTypes = new Hashtable();
            Hashtable condKeys = new Hashtable();
            // Fills condTypes with condition key strings mapped to integer values. condKeys is
            // filled as well but is not read here.
            res += this.ProjectApplication.FindAllPlanningConditions(ref condTypes, ref condKeys);
            // Visits the entries in ascending order of their integer values, from 1 up to the
            // entry count. For example, {"57PLAN"→1, "12BLDG"→2} processes "57PLAN" and then
            // "12BLDG". An entry whose value falls outside 1..Count is never visited, and for a
            // repeated value only the first entry found is used. Each pass scans all keys, so the
            // work grows with the square of the count.
            for (int i = 1; i <= condTypes.Count; i++)
            {
                foreach (object o in condTypes.Keys)
                {
                    if (o is string && (int)condTypes[o] == i)
                    {
                        string s = (string)o;
                        if (AllowInheritance(s, preAddedConditions))
                        {
                            res += InheritCondition(s, ref preAddedConditions);
                        }
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// This method determines if the planningcondition should be inherited by Checking the conditiontype and if it has
        /// been set to be an inheritable type.
        /// </summary>
        /// <param name="sKey">The key in the hastable that contains the subproductprefix</param>
        /// <param name="addTypes">The hashtable containing the planningcondition found in the Building Application as a key</param>
        /// <returns>Returns a bool value whether the Planning Condition should be inherited or not.</returns>
        public bool AllowInheritance(string sKey, Hashtable addTypes)
        {
            Result res;
            bool bRet = false;
            // Splits the key into a four-character family suffix and a numeric condition key. For
            // example, "1024PROJ" gives suffix "PROJ" and key 1024. A key shorter than four
            // characters throws ArgumentOutOfRangeException, and a non-numeric prefix throws
            // FormatException from int.Parse.
            string typeKey = sKey.Substring(sKey.Length - 4);
            int key = int.Parse(sKey.Substring(0, sKey.Length - 4));
            if (typeKey == "BLDG")
            {
                // In every branch, a condition qualifies only if it loads, its type and title are
                // not already on the building application, and its status is not excluded from
                // inheritance. Its own CheckInheritance must then also approve it for this
                // building application. An unrecognised suffix returns false.
                Welririx.CDR.Building.IPlanningCondition p = (Welririx.CDR.Building.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, UserInfo);
                p.PlanningConditionKey = key;
                res = p.Load();
                if (!res.IsNoDataFound && res.IsSuccess)
                {
                    int cndType = p.PlanningConditionType.PlanningConditionTypeKey;
                    // The duplicate key joins the type key digits and the title, so type 7 with
                    // title "Parking" gives "7Parking". FindPreAddedConditions and
                    // InheritCondition build their keys the same way.
                    string s = cndType.ToString() + p.ConditionTitle;
                    if (!addTypes.ContainsKey(s) && !p.Status.IsConditionExcludedFromInheritance)
                    {
                        //Not in the hash, check inheritance
                        bRet = p.CheckInheritance(CDRProductFamily.Building, this.BuildingApplication.BuildingApplicationKey);
                    }
                }
            }
            else if (typeKey == "PLAN")
            {
                // Same test as the building branch, applied to a condition from the planning
                // family.
                Welririx.CDR.Planning.IPlanningCondition p = (Welririx.CDR.Planning.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, UserInfo);
                p.PlanningConditionKey = key;
                res = p.Load();
                if (!res.IsNoDataFound && res.IsSuccess)
                {
                    int cndType = p.PlanningConditionType.PlanningConditionTypeKey;
                    string s = cndType.ToString() + p.ConditionTitle;
                    if (!addTypes.ContainsKey(s) && !p.Status.IsConditionExcludedFromInheritance)
                    {
                        bRet = p.CheckInheritance(CDRProductFamily.Building, this.BuildingApplication.BuildingApplicationKey);
                    }
                }
            }
            else if (typeKey == "PROJ")
            {
                // Same test as the building branch, applied to a condition from the project
                // family.
                Welririx.CDR.Project.IPlanningCondition p = (Welririx.CDR.Project.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, UserInfo);
                p.PlanningConditionKey = key;
                res = p.Load();
                if (!res.IsNoDataFound && res.IsSuccess)
                {
                    int cndType = p.PlanningConditionType.PlanningConditionTypeKey;
                    string s = cndType.ToString() + p.ConditionTitle;
                    if (!addTypes.ContainsKey(s) && !p.Status.IsConditionExcludedFromInheritance)
                    {
                        bRet = p.CheckInheritance(CDRProductFamily.Building, this.BuildingApplication.BuildingApplicationKey);
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// Builds the set of type-and-title strings for the conditions already on this building
        /// application. Hashtable.Add throws ArgumentException on a repeated key, so two existing
        /// conditions with the same type and title make this throw.
        /// </summary>
        public Hashtable FindPreAddedConditions()
        {
            Hashtable ht = new Hashtable();
            //Create the bldg plan cond. collection for this BuildingApplication
            Welririx.CDR.Building.IPlanningConditionCollection coll = (Welririx.CDR.Building.IPlanningConditionCollection)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionCollection", null, UserInfo);
            coll.BuildingApplication = this.BuildingApplication.BuildingApplicationKey;
            // The result of Load is not checked. If the load fails, the loop sees whatever the
            // collection holds, possibly nothing.
            coll.Load();
            foreach (Welririx.CDR.Building.IPlanningCondition condition in coll)
            {
                string s = condition.PlanningConditionType.PlanningConditionTypeKey.ToString() + condition.ConditionTitle;
                ht.Add(s, true);
            }
            return ht;
        }

        /// <summary>
        /// Creates a new building planning condition for this building application as a copy of the
        /// source condition named by sKey. The suffix chooses which family the source is loaded
        /// from.
        /// </summary>
        public Result InheritCondition(string sKey, ref Hashtable addTypes)
        {
            Result res = Result.Success;
            string typeKey = sKey.Substring(sKey.Length - 4);
            int key = int.Parse(sKey.Substring(0, sKey.Length - 4));
            Building.IPlanningCondition cond = (Building.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", UserInfo);
            cond.BuildingApplication.BuildingApplicationKey = this.BuildingApplication.BuildingApplicationKey;
            // Inherited copies are stamped with the current server date and the StatusBy value
            // "Inherited".
            cond.StatusDate = ServerApplication.GetDateNow();
            cond.StatusBy = "Inherited";
            // The new condition number is one more than the highest existing number for this
            // building application. For example, if existing numbers reach 4, the copy gets 5. The
            // query runs before the suffix is checked, so it runs even when the suffix is not
            // recognised.
            string s = "SELECT MAX(plancondno)";
            s += " FROM cdr_building.bldgplcond";
            s+=" where apbldgkey ="+this.BuildingApplication.BuildingApplicationKey;
            DBParameterCollection parms = null;
            DataSet ds = null;
            // The ExecSQL result is overwritten by the source load below and is never checked on
            // its own.
            res = DataServices.ExecSQL(GetProvider(),s, parms, ref ds);
            int maxVal = GetProvider().GetInt(ds.Tables[0].Rows[0][0]);
            maxVal++;
            cond.PlanningConditionNumber = maxVal;

            if (typeKey == "BLDG")
            {
                Building.IPlanningCondition p = (Building.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", UserInfo);
                p.PlanningConditionKey = key;
                res = p.Load();
                if (!res.IsNoDataFound && res.IsSuccess)
                {
                    // Copies every field of the source except its key, number and parent. The
                    // parent is then set to the source's family and its own application key, which
                    // records where the condition came from.
                    cond.PlanningAutoStatusFormula.HandlerKey = p.PlanningAutoStatusFormula.HandlerKey;
                    cond.BuildingAutoStatusFormula.HandlerKey = p.BuildingAutoStatusFormula.HandlerKey;
                    cond.ProjectAutoStatusFormula.HandlerKey = p.ProjectAutoStatusFormula.HandlerKey;
                    cond.InheritanceRule.PlanningConditionInheritanceRuleKey = p.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    cond.MilestoneRule.PlanningConditionMilestoneRuleKey = p.MilestoneRule.PlanningConditionMilestoneRuleKey;
                    cond.MilestoneDate = p.MilestoneDate;
                    cond.OriginCDRType = p.OriginCDRType;
                    cond.OriginApplicationKey = p.OriginApplicationKey;
                    cond.Status.PlanningConditionStatusKey = p.Status.PlanningConditionStatusKey;
                    cond.ConditionText = p.ConditionText;
                    cond.ConditionTitle = p.ConditionTitle;
                    cond.Department.Code = p.Department.Code;
                    cond.EffectiveDate = p.EffectiveDate;
                    cond.ExpireDate = p.ExpireDate;
                    cond.HasConditionTextChanged = p.HasConditionTextChanged;
                    cond.ConditionType = p.ConditionType;
                    cond.PlanningConditionType.PlanningConditionTypeKey = p.PlanningConditionType.PlanningConditionTypeKey;
                    cond.ParentCDRType = CDRProductFamily.Building;
                    cond.ParentApplicationKey = p.BuildingApplication.BuildingApplicationKey;
                    int i = p.PlanningConditionType.PlanningConditionTypeKey;
                    string s1 = i.ToString() + p.ConditionTitle;
                    // Marks this type and title as present, so the same type and title is not
                    // inherited twice in one run. Hashtable.Add throws if it is already there, and
                    // AllowInheritance is what keeps it out beforehand.
                    addTypes.Add(s1, true);
                }
            }
            else if (typeKey == "PLAN")
            {
                Planning.IPlanningCondition p = (Planning.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", UserInfo);
                p.PlanningConditionKey = key;
                res = p.Load();
                if (!res.IsNoDataFound && res.IsSuccess)
                {
                    cond.PlanningAutoStatusFormula.HandlerKey = p.PlanningAutoStatusFormula.HandlerKey;
                    cond.BuildingAutoStatusFormula.HandlerKey = p.BuildingAutoStatusFormula.HandlerKey;
                    cond.ProjectAutoStatusFormula.HandlerKey = p.ProjectAutoStatusFormula.HandlerKey;
                    cond.InheritanceRule.PlanningConditionInheritanceRuleKey = p.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    cond.MilestoneRule.PlanningConditionMilestoneRuleKey = p.MilestoneRule.PlanningConditionMilestoneRuleKey;
                    cond.MilestoneDate = p.MilestoneDate;
                    cond.OriginCDRType = p.OriginCDRType;
                    cond.OriginApplicationKey = p.OriginApplicationKey;
                    cond.Status.PlanningConditionStatusKey = p.Status.PlanningConditionStatusKey;
                    cond.ConditionText = p.ConditionText;
                    cond.ConditionTitle = p.ConditionTitle;
                    cond.Department.Code = p.Department.Code;
                    cond.EffectiveDate = p.EffectiveDate;
                    cond.ExpireDate = p.ExpireDate;
                    cond.HasConditionTextChanged = p.HasConditionTextChanged;
                    cond.ConditionType = p.ConditionType;
                    cond.PlanningConditionType.PlanningConditionTypeKey = p.PlanningConditionType.PlanningConditionTypeKey;
                    // For a planning source, the parent is the planning application the source
                    // condition belongs to.
                    cond.ParentCDRType = CDRProductFamily.Planning;
                    cond.ParentApplicationKey = p.PlanningApplication.PlanningApplicationKey;
                    int i = p.PlanningConditionType.PlanningConditionTypeKey;
                    string s1 = i.ToString() + p.ConditionTitle;
                    addTypes.Add(s1, true);
                }
            }
            else if (typeKey == "PROJ")
            {
                Project.IPlanningCondition p = (Project.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", UserInfo);
                p.PlanningConditionKey = key;
                res = p.Load();
                if (!res.IsNoDataFound && res.IsSuccess)
                {
                    cond.PlanningAutoStatusFormula.HandlerKey = p.PlanningAutoStatusFormula.HandlerKey;
                    cond.BuildingAutoStatusFormula.HandlerKey = p.BuildingAutoStatusFormula.HandlerKey;
                    cond.ProjectAutoStatusFormula.HandlerKey = p.ProjectAutoStatusFormula.HandlerKey;
                    cond.InheritanceRule.PlanningConditionInheritanceRuleKey = p.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    cond.MilestoneRule.PlanningConditionMilestoneRuleKey = p.MilestoneRule.PlanningConditionMilestoneRuleKey;
                    cond.MilestoneDate = p.MilestoneDate;
                    cond.OriginCDRType = p.OriginCDRType;
                    cond.OriginApplicationKey = p.OriginApplicationKey;
                    cond.Status.PlanningConditionStatusKey = p.Status.PlanningConditionStatusKey;
                    cond.ConditionText = p.ConditionText;
                    cond.ConditionTitle = p.ConditionTitle;
                    cond.Department.Code = p.Department.Code;
                    cond.EffectiveDate = p.EffectiveDate;
                    cond.ExpireDate = p.ExpireDate;
                    cond.HasConditionTextChanged = p.HasConditionTextChanged;
                    cond.ConditionType = p.ConditionType;
                    cond.PlanningConditionType.PlanningConditionTypeKey = p.PlanningConditionType.PlanningConditionTypeKey;
                    // For a project source, the parent is the project application the source
                    // condition belongs to.
                    cond.ParentCDRType = CDRProductFamily.Project;
                    cond.ParentApplicationKey = p.ProjectApplication.ProjectApplicationKey;
                    string s1 = p.PlanningConditionType.PlanningConditionTypeKey.ToString() + p.ConditionTitle;
                    addTypes.Add(s1, true);
                }
            }
            else
            {
                // An unrecognised suffix produces a no-data result, so nothing is added.
                res = Result.NoDataFound;
            }
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                // The copy is saved in its own transaction, AddingPlanningCondition, on the new
                // condition. The results of its commit and rollback are not added to res.
                res += cond.BeginTransaction("AddingPlanningCondition");
                res += cond.Add();
                if (res.IsSuccess)
                {
                    cond.CommitTransaction("AddingPlanningCondition");
                }
                else
                {
                    cond.RollBackTransaction("AddingPlanningCondition");
                }
            }
            return res;
        }

        /// <summary>
        /// Deletes the building application's planning conditions inherited from this pairing's
        /// project application, limited to the condition types the project application reports. It
        /// reloads the record first and runs in its own transaction, DeleteInheritedPlanConds.
        /// keyMap is filled by the lookup but not used.
        /// </summary>
        public Result DeleteInheritedPlanningConditions()
        {
            Result r = Result.Success;
            Hashtable typeMap = new Hashtable();
            Hashtable keyMap = new Hashtable();
            r = LoadByKey();
            if (r.IsSuccess)
            {
                r = BeginTransaction("DeleteInheritedPlanConds");
                if (r.IsSuccess)
                {

                    try
                    {
                        r += this.ProjectApplication.FindAllPlanningConditionTypes(ref typeMap, ref keyMap);
                        if (r.IsSuccess)
                        {
                            r += this.BuildingApplication.DeleteInheritedPlanningConditions(typeMap, CDRProductFamily.Project, this.ProjectApplication.ProjectApplicationKey);
                        }
                        if (r.IsSuccess)
                        {
                            r = CommitTransaction("DeleteInheritedPlanConds");
                        }
                        else
                        {
                            r += RollBackTransaction("DeleteInheritedPlanConds");
                        }

                    }
                    catch (Exception ex)
                    {
                        // On an exception, r is replaced with error 3929996 carrying the
                        // exception's message, and the rollback result is appended after it.
                        r = new Result(3929996, ResultSeverity.Error, ex.Message, ex);
                        r += RollBackTransaction("DeleteInheritedPlanConds");
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Returns how many of the building application's planning conditions were inherited from
        /// the project application's condition types. It returns 0 if the reload or the type lookup
        /// fails, since iRet is only set through the ref argument of the final call.
        /// </summary>
        public int GetInheritedPlanningConditionCount()
        {
            int iRet = 0;
            Result r = Result.Success;
            Hashtable typeMap = new Hashtable();
            Hashtable keyMap = new Hashtable();
            r = LoadByKey();
            if (r.IsSuccess)
            {
                r += this.ProjectApplication.FindAllPlanningConditionTypes(ref typeMap, ref keyMap);
                if (r.IsSuccess)
                {
                    // keyMap is passed by reference and may be changed by the building
                    // application's method, but the changed map is not used once this method
                    // returns.
                    r += this.BuildingApplication.GetInheritedPlanningConditionCount(typeMap, ref keyMap, ref iRet); //Return by reference for keyMap
                }
            }
            return iRet;
        }

        #endregion
    }
}
