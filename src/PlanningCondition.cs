/*
 * Adds display text, inheritance checks, child counts and status changes to a planning condition
 * that belongs to a project application. Origin and parent links are each stored as a product
 * family plus an application key. The display and counting members turn that pair into a new
 * Building, Planning or Project application component, load it by key and read one value from it.
 * Status changes go through UpdateStatus or OverrideUpdateStatus, which save the condition and a
 * log row in a named transaction, commit, and then call UpdateChildStatus so that matching
 * building and project conditions get the same change. Add, Update and Delete wrap the base
 * class's internal operations in their own named transactions, and the obsolete wrappers forward
 * to them.
 */
#region Using directives

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CDR.Planning;


#endregion

namespace Welririx.CDR.Project
{
    /// <summary>
    /// Serializable, with a (SerializationInfo, StreamingContext) constructor that passes
    /// everything to the base; this class declares no fields, so every value it reads is held by
    /// the base.
    /// </summary>
    [Serializable()]
    public class PlanningCondition : PlanningConditionBase , IPlanningCondition 
    {
        /// <summary>
        /// Deserialization constructor; it only forwards to the base, which restores the stored
        /// values.
        /// </summary>
        public PlanningCondition(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Leaves every value at the base class defaults, ready to be filled and saved with Add.
        /// </summary>
        public PlanningCondition()
        {
        }

        /// <summary>
        /// Rebuilt from OriginCDRType and OriginApplicationKey on every get, which creates and
        /// loads an application component each time; the setter discards its value, so assignments
        /// never change what is read back.
        /// </summary>
        public string OriginDisplay 
        {
            get
            {
                // Stays empty when the origin family is None, when the key is 1 or lower, or when
                // the family matches none of the three cases below.
                String displayString = "";

                // Both tests must pass: OriginCDRType Planning with OriginApplicationKey 1 gives
                // an empty string, while key 57 goes on to look up planning application 57.
                if (OriginCDRType != CDRProductFamily.None && OriginApplicationKey > 1)
                {
                    Result result;
                    switch (OriginCDRType)
                    {
                        // The prefix is set before the lookup, so a component that is not created,
                        // a failed load or a load with no row all return just "Building
                        // Application - " with no number after it.
                        case CDRProductFamily.Building:
                            displayString = "Building Application - ";
                            // NewComponent takes the full type name as a string, and its return
                            // value is cast to the interface; the null check below covers a
                            // component that was not created.
                            Building.IBuildingApplication buildingApp = (Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
                            if (buildingApp != null)
                            {
                                buildingApp.BuildingApplicationKey = OriginApplicationKey;
                                result = buildingApp.LoadByKey();
                                // IsNoDataFound is tested apart from IsSuccess, so a load that
                                // succeeds but finds no row appends nothing.
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    displayString += buildingApp.ApplicationNumber;
                                }
                            }
                        break;

                        // Same steps as the building case, keyed through PlanningApplicationKey.
                        case CDRProductFamily.Planning:
                            displayString = "Planning Application - ";
                            Planning.IPlanningApplication planningApp = (Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
                            if (planningApp != null)
                            {
                                planningApp.PlanningApplicationKey = OriginApplicationKey;
                                result = planningApp.LoadByKey();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    displayString += planningApp.ApplicationNumber;
                                }
                            }
                        break;

                        // Same steps again for a project origin, keyed through
                        // ProjectApplicationKey.
                        case CDRProductFamily.Project:
                            displayString = "Project Application - ";
                            IProjectApplication projectApp = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
                            if (projectApp != null)
                            {
                                projectApp.ProjectApplicationKey = OriginApplicationKey;
                                result = projectApp.LoadByKey();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    displayString += projectApp.ApplicationNumber;
                                }
                            }
                        break;
                    }
               }
               return displayString;
            }
            // Empty setter: the value is thrown away and the getter keeps deriving its text.
            set
            {
            }
        }

        /// <summary>
        /// Works like OriginDisplay but resolves ParentCDRType and ParentApplicationKey; the two
        /// lookups are written out separately, so a change to one has to be copied into the other.
        /// </summary>
        public string ParentDisplay 
        {
            get
            {
                String displayString = "";

                // Same guard as the origin version: ParentCDRType Project with
                // ParentApplicationKey 0 returns an empty string without creating a component.
                if (ParentCDRType != CDRProductFamily.None && ParentApplicationKey > 1)
                {
                    Result result;
                    switch (ParentCDRType)
                    {
                        case CDRProductFamily.Building:
                            displayString = "Building Application - ";
                            Building.IBuildingApplication buildingApp = (Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
                            if (buildingApp != null)
                            {
                                buildingApp.BuildingApplicationKey = ParentApplicationKey;
                                result = buildingApp.LoadByKey();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    displayString += buildingApp.ApplicationNumber;
                                }
                            }
                        break;

                        case CDRProductFamily.Planning:
                            displayString = "Planning Application - ";
                            Planning.IPlanningApplication planningApp = (Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
                            if (planningApp != null)
                            {
                                planningApp.PlanningApplicationKey = ParentApplicationKey;
                                result = planningApp.LoadByKey();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    displayString += planningApp.ApplicationNumber;
                                }
                            }
                        break;

                        case CDRProductFamily.Project:
                            displayString = "Project Application - ";
                            IProjectApplication projectApp = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
                            if (projectApp != null)
                            {
                                projectApp.ProjectApplicationKey = ParentApplicationKey;
                                result = projectApp.LoadByKey();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    displayString += projectApp.ApplicationNumber;
                                }
                            }
                        break;
                    }
               }
               return displayString;
            }
            set
            {
            }
        }

        /// <summary>
        /// Lists the codes of the process states in the active milestone rule that belong to this
        /// condition's own project application type, joined with ", "; there is no setter.
        /// </summary>
        public string AffectedMilestoneDisplay
        {
            get
            {
                // rule stays null when the chosen rule's key is 1 or lower, and that gives an
                // empty string.
                IPlanningConditionMilestoneRule rule = null;
                String displayString = "";

                // The status decides which rule counts. With deferred milestones enabled, only
                // DefferredMilestone is looked at, even if MilestoneRule has a key. Otherwise only
                // MilestoneRule is looked at.
                if (this.Status.IsConditionDeferredMilestoneEnabled == true)
                {
                    //Try to load the condition deferred milestone rule                    
                    if (this.DefferredMilestone.PlanningConditionMilestoneRuleKey > 1)
                        rule = this.DefferredMilestone;
                }//if
                else
                {
                    //try to load the milestone rule
                    if (this.MilestoneRule.PlanningConditionMilestoneRuleKey > 1)
                        rule = this.MilestoneRule;
                }//else

                if (rule != null)
                {
                    // Only ProjectProcess rules produce text; any other MilestoneRuleType leaves
                    // the string empty.
                    if (rule.MilestoneRuleType == MilestoneTypeEnum.ProjectProcess)
                    {
                        foreach (IPlanningConditionMilstoneProjectProcState state in rule.ProjectProcessStates)
                        {
                            // States are kept only when their process state's application type key
                            // equals that of this condition's ProjectApplication, so a rule that
                            // lists states for several types shows just this project's states.
                            if (state.ProcessState.ApplicationType.ApplicationTypeKey == this.ProjectApplication.ApplicationType.ApplicationTypeKey)
                            {
                                // The separator goes before every code but the first: codes A and
                                // B give "A, B", and a single code gives "A".
                                if (displayString.Length > 0)
                                    displayString += ", ";
                                displayString += state.ProcessState.Code;
                            }//if
                        }//foreach
                    }
                }//if
                return displayString;
            }
        }

        /// <summary>
        /// True only when the condition did not originate on this same project application and its
        /// parent key is above 1.
        /// </summary>
        public bool IsInheritedCondition
        {
            get
            {
                bool inherited = false;

                // The right-hand test is reached only when OriginCDRType is Project, so the
                // condition reads as: origin is another family, or origin is a different project.
                // For example, origin Project 40 on project 40 gives false whatever the parent is.
                // Origin Project 40 on project 41 with ParentApplicationKey 40 gives true. Origin
                // Building with ParentApplicationKey 0 gives false.
                if ( (this.OriginCDRType != CDRProductFamily.Project) || (this.OriginCDRType == CDRProductFamily.Project && this.OriginApplicationKey != this.ProjectApplication.ProjectApplicationKey) )
                {
                    if (this.ParentApplicationKey > 1)
                    {
                        inherited = true;
                    }//if
                }//if
                return inherited;
            }//IsInheritedCondition()

        }


        /// <summary>
        /// Returns AddedBy only for conditions that IsInheritedCondition reports as not inherited;
        /// inherited conditions give an empty string.
        /// </summary>
        public string ManuallyAddedBy
        {
            get
            {
                String completedBy = "";

                if (this.IsInheritedCondition == false)
                {
                    completedBy = this.AddedBy;
                }//if
                return completedBy;
            }
        }

        /// <summary>
        /// Each obsolete wrapper forwards to Add, Update or Delete and returns that result
        /// unchanged; the first Result.Success assignment is always overwritten.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddPlanningCondition()
        {
            Result result = Result.Success;
            result = this.Add();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdatePlanningCondition()
        {
            Result result = Result.Success;
            result = this.Update();
            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeletePlanningCondition()
        {
            Result result = Result.Success;
            result = this.Delete();
            return result;
        }

        /// <summary>
        /// Decides whether this condition passes to the application named by prodFam and key. With
        /// no rule (key 1 or lower) the answer is false. A rule of type None gives true without
        /// looking at the target. ApplicationTypes and Formula rules dispatch on prodFam to the
        /// matching Check method. A product family other than Building, Planning or Project leaves
        /// the answer false.
        /// </summary>
        public bool CheckInheritance(CDRProductFamily prodFam, int key)
        {
            bool pass = false;

            //Check to see if there is an inheritance rule first
            if (this.InheritanceRule.PlanningConditionInheritanceRuleKey > 1)
            {
                // An InheritanceRuleType not listed in this switch also leaves pass false.
                switch (this.InheritanceRule.InheritanceRuleType)
                {
                    case InheritanceRuleTypeEnum.None:
                        //If there is a rule then we are going to assume its for 
                        //inheriting 
                        pass = true;
                        break;
                    case InheritanceRuleTypeEnum.ApplicationTypes:
                        //Check the Application Types
                        switch (prodFam)
                        {
                            case CDRProductFamily.Building:
                                pass = this.CheckBuildingTypes(key);
                                break;
                            case CDRProductFamily.Planning:
                                pass = this.CheckPlanningTypes(key);
                                break;
                            case CDRProductFamily.Project:
                                pass = this.CheckProjectTypes(key);
                                break;
                        }
                        break;
                    case InheritanceRuleTypeEnum.Formula:
                        //Check the formula's
                        switch (prodFam)
                        {
                            case CDRProductFamily.Building:
                                pass = this.CheckFormulaBLDG(key);
                                break;
                            case CDRProductFamily.Planning:
                                pass = this.CheckFormulaPLAN(key);
                                break;
                            case CDRProductFamily.Project:
                                pass = this.CheckFormulaPROJ(key);
                                break;
                        }
                        break;
                }
            }

            return pass;
        }


        /// <summary>
        /// Loads the building application with this key and returns true when its application type
        /// appears in the rule's BuildingApplicationTypes; it returns false when the component is
        /// not created or no entry matches.
        /// </summary>
        public bool CheckBuildingTypes(int key)
        {
            bool response = false;

            Welririx.CDR.Building.IBuildingApplication newBldg = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
            if (newBldg != null)
            {
                newBldg.BuildingApplicationKey = key;
                newBldg.LoadByKey();

                // Only type keys are compared: a building of type 12 passes when any listed entry
                // has ApplicationTypeKey 12, and the loop stops at the first match.
                int methodKey = newBldg.ApplicationType.ApplicationTypeKey;

                //Get the other rules
                foreach (Welririx.CDR.Planning.IPlanningConditionInheritanceBuildingApplType chk in this.InheritanceRule.BuildingApplicationTypes)
                {
                    if (chk.ApplicationType.ApplicationTypeKey == methodKey)
                    {
                        response = true;
                        break;
                    }//if
                }//foreach
            }

            return response;
        }//CheckBuildingTypes()


        /// <summary>
        /// Same test against PlanningApplicationTypes; here the target is loaded with Load rather
        /// than LoadByKey.
        /// </summary>
        public bool CheckPlanningTypes(int key)
        {
            bool response = false;

            Welririx.CDR.Planning.IPlanningApplication newPlan = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
            if (newPlan != null)
            {
                newPlan.PlanningApplicationKey = key;
                newPlan.Load();

                int methodKey = newPlan.ApplicationType.ApplicationTypeKey;

                //Get the other rules
                foreach (Welririx.CDR.Planning.IPlanningConditionInheritancePlanningApplType chk in this.InheritanceRule.PlanningApplicationTypes)
                {
                    if (chk.ApplicationType.ApplicationTypeKey == methodKey)
                    {
                        response = true;
                        break;
                    }//if
                }//foreach
            }

            return response;
        }//CheckPlanningTypes()


        /// <summary>
        /// Same test against ProjectApplicationTypes, again loading the target with Load.
        /// </summary>
        public bool CheckProjectTypes(int key)
        {
            bool response = false;

            IProjectApplication newProj = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
            if (newProj != null)
            {
                newProj.ProjectApplicationKey = key;
                newProj.Load();

                int methodKey = newProj.ApplicationType.ApplicationTypeKey;

                //Get the other rules
                foreach (Welririx.CDR.Planning.IPlanningConditionInheritanceProjectApplType chk in this.InheritanceRule.ProjectApplicationTypes)
                {
                    if (chk.ApplicationType.ApplicationTypeKey == methodKey)
                    {
                        response = true;
                        break;
                    }//if
                }//foreach
            }

            return response;
        }//CheckProjectTypes()


        /// <summary>
        /// Runs the rule's building formula event on the loaded building application and returns
        /// its bool result. The event is invoked only when its MethodSignature text contains the
        /// full type name of IBuildingApplication, so a formula written for another application
        /// type is skipped and the answer stays false.
        /// </summary>
        public bool CheckFormulaBLDG(int key)
        {
            bool response = false;

            Welririx.CDR.Building.IBuildingApplication newBldg = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
            if (newBldg != null)
            {
                newBldg.BuildingApplicationKey = key;
                newBldg.Load();
                //do the event invoke

                if (this.InheritanceRule.BuildingInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(Welririx.CDR.Building.IBuildingApplication).ToString()) != -1)
                {
                    object retval;
                    // InvokeSpecificEvent passes newBldg to the handler and returns the handler's
                    // value through retval. A failed call or a null value leaves false; any other
                    // value is cast to bool, so the handler must return a bool or the cast throws.
                    Result newResult = ServerApplication.InvokeSpecificEvent(this.InheritanceRule.BuildingInheritanceRuleFormula.HandlerKey, this.UserInfo, out retval, newBldg);
                    if (newResult.IsSuccess && retval != null)
                    {
                        response = (bool)retval;
                    }//if
                }//if
            }//if

            return response;
        }//CheckFormulaBLDG()


        /// <summary>
        /// Same formula check for planning applications, matched on the IPlanningApplication type
        /// name and run with the planning formula's handler.
        /// </summary>
        public bool CheckFormulaPLAN(int key)
        {
            bool response = false;

            Welririx.CDR.Planning.IPlanningApplication newPlan = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
            if (newPlan != null)
            {
                newPlan.PlanningApplicationKey = key;
                newPlan.Load();
                //do the event invoke

                if (this.InheritanceRule.PlanningInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(Welririx.CDR.Planning.IPlanningApplication).ToString()) != -1)
                {
                    object retval;
                    // The loaded planning application is the handler's argument; only a successful
                    // call with a non-null bool changes the answer.
                    Result newResult = ServerApplication.InvokeSpecificEvent(this.InheritanceRule.PlanningInheritanceRuleFormula.HandlerKey, this.UserInfo, out retval, newPlan);
                    if (newResult.IsSuccess && retval != null)
                    {
                        response = (bool)retval;
                    }//if
                }//if
            }//if

            return response;
        }//CheckFormulaPLAN()


        /// <summary>
        /// Same formula check for project applications, matched on the IProjectApplication type
        /// name.
        /// </summary>
        public bool CheckFormulaPROJ(int key)
        {
            bool response = false;

            IProjectApplication newProj = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
            if (newProj != null)
            {
                newProj.ProjectApplicationKey = key;
                newProj.Load();
                //do the event invoke

                if (this.InheritanceRule.ProjectInheritanceRuleFormula.Event.MethodSignature.IndexOf(typeof(IProjectApplication).ToString()) != -1)
                {
                    object retval;
                    Result newResult = ServerApplication.InvokeSpecificEvent(this.InheritanceRule.ProjectInheritanceRuleFormula.HandlerKey, this.UserInfo, out retval, newProj);
                    if (newResult.IsSuccess && retval != null)
                    {
                        response = (bool)retval;
                    }//if
                }//if
            }//if

            return response;
        }//CheckFormulaPROJ()


        /// <summary>
        /// Loads the origin application chosen by OriginCDRType and OriginApplicationKey and
        /// returns its CountChildrenForPlanningConditions for the three filters. It returns 0 when
        /// the key is 1 or lower, when the load fails or finds no row, or when the family is not
        /// one of the three cases.
        /// </summary>
        public int CountMyOriginsChildren(string apType, string procState, CDRProductFamily prodFam)
        {
            int count = 0;

            if (this.OriginApplicationKey > 1)
            {
                Result res;
                switch (this.OriginCDRType)
                {
                    case CDRProductFamily.Building:
                        Welririx.CDR.Building.IBuildingApplication buildingApp = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
                        buildingApp.BuildingApplicationKey = this.OriginApplicationKey;
                        res = buildingApp.Load();
                        if (res.IsSuccess && !res.IsNoDataFound)
                        {
                            count = buildingApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }//if
                        break;

                    case CDRProductFamily.Planning:
                        Welririx.CDR.Planning.IPlanningApplication planningApp = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
                        planningApp.PlanningApplicationKey = this.OriginApplicationKey;
                        res = planningApp.Load();
                        if (res.IsSuccess && !res.IsNoDataFound)
                        {
                            count = planningApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }//if
                        break;

                    case CDRProductFamily.Project:
                        IProjectApplication projectApp = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
                        projectApp.ProjectApplicationKey = this.OriginApplicationKey;
                        res = projectApp.Load();
                        if (res.IsSuccess && !res.IsNoDataFound)
                        {
                            count = projectApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }//if
                        break;
                }//switch
            }//if
            return count;
        }//CountMyOriginsChildren()

        /// <summary>
        /// Same count taken from the parent application: ParentCDRType picks the component and
        /// ParentApplicationKey loads it.
        /// </summary>
        public int CountMyParentsChildren(string apType, string procState, CDRProductFamily prodFam)
        {
            int count = 0;

            if (this.ParentApplicationKey > 1)
            {
                Result res;
                switch (this.ParentCDRType)
                {
                    case CDRProductFamily.Building:
                        Welririx.CDR.Building.IBuildingApplication buildingApp = (Welririx.CDR.Building.IBuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", null, UserInfo);
                        buildingApp.BuildingApplicationKey = this.ParentApplicationKey;
                        res = buildingApp.Load();
                        if (res.IsSuccess && !res.IsNoDataFound)
                        {
                            count = buildingApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }//if
                        break;

                    case CDRProductFamily.Planning:
                        Welririx.CDR.Planning.IPlanningApplication planningApp = (Welririx.CDR.Planning.IPlanningApplication)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningApplication", null, UserInfo);
                        planningApp.PlanningApplicationKey = this.ParentApplicationKey;
                        res = planningApp.Load();
                        if (res.IsSuccess && !res.IsNoDataFound)
                        {
                            count = planningApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }//if
                        break;

                    case CDRProductFamily.Project:
                        IProjectApplication projectApp = (IProjectApplication)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
                        projectApp.ProjectApplicationKey = this.ParentApplicationKey;
                        res = projectApp.Load();
                        if (res.IsSuccess && !res.IsNoDataFound)
                        {
                            count = projectApp.CountChildrenForPlanningConditions(apType, procState, prodFam);
                        }//if
                        break;
                }//switch
            }//if
            return count;
        }//CountMyParentsChildren()


        /// <summary>
        /// Changes the status as UpdateStatus does, and also adds oApproval inside the same try
        /// block after the update and the log, so the approval is saved only when both succeed.
        /// When the current status key differs from oldStatusKey, nothing is changed and Success is
        /// returned.
        /// </summary>
        public Result OverrideUpdateStatus(int oldStatusKey, int newStatusKey, ISupervisorApproval oApproval)
        {
            Result response = Result.Success;

            if (this.Status.PlanningConditionStatusKey == oldStatusKey)
            {
                // Marks the approval as a status update before anything is saved; oApproval is
                // used without a null check, so callers must supply one.
                oApproval.ApprovalType = SupervisorOverType.StatusUpdate;

                int oldKey = this.Status.PlanningConditionStatusKey;

                // Clear followed by Load replaces the Status object with the row for newStatusKey,
                // so the update and log below use the new status. This happens before the
                // transaction opens, so the in-memory Status has already changed even if the
                // transaction or update fails.
                this.Status.Clear();
                this.Status.PlanningConditionStatusKey = newStatusKey;
                this.Status.Load();

                // Opens a transaction named "UpdateStatus"; Update below opens its own named
                // transaction while this one is open.
                response = BeginTransaction("UpdateStatus");

                if (response.IsSuccess)
                {
                    try
                    {
                        response = Update();

                        if (response.IsSuccess)
                        {
                            //need to create the log
                            IPlanningConditionLog newLog;
                            newLog = (IPlanningConditionLog)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningConditionLog", null, UserInfo);

                            // The log takes the new status key (Status was already replaced), the
                            // current user name, this condition's Comments and the server time.
                            newLog.Status.PlanningConditionStatusKey = this.Status.PlanningConditionStatusKey;
                            newLog.ChangedBy = this.UserInfo.UserName;
                            newLog.Comments = this.Comments;
                            newLog.ChangedDateTime = ServerApplication.GetDateNow();
                            newLog.PlanningCondition.PlanningConditionKey = this.PlanningConditionKey;
                            newLog.ChangeType = PlanningConditionChangeType.Update;

                            // The += keeps whatever the update returned in response and adds the
                            // log's result to it.
                            response += newLog.Add();

                        }//if

                        if (response.IsSuccess)
                        {
                            response += oApproval.Add();
                        }//if

                        if (response.IsSuccess)
                        {
                            // ProcessNextState on the owning project application is called after
                            // the commit, outside the transaction; child conditions are updated
                            // only when the commit succeeded.
                            response = CommitTransaction("UpdateStatus");

                            //Added for g-code
                            this.ProjectApplication.ProcessNextState();
                            //End of Added for g-code

                            if (response.IsSuccess == true)
                            {
                                // Children are updated after this condition's change is committed,
                                // so a child failure is added to response while this condition
                                // keeps its new status.
                                response += UpdateChildStatus(oldStatusKey, newStatusKey);
                            }//if
                        }//if
                        else
                        {
                            // Reached when the update, the log or the approval failed; the
                            // rollback result is added so the first error stays in response.
                            response += RollBackTransaction("UpdateStatus");
                        }//else

                    }//try
                    catch (Exception e)
                    {
                        // Any exception rolls back and appends error 2032, which carries the
                        // exception.
                        response += RollBackTransaction("A_1092_4245");
                        response += new Result(2032L, ResultSeverity.Error, e);
                    }//catch

                }//if

            }//if

            return response;
        }//OverrideUpdateStatus()


        /// <summary>
        /// True when nextKey is not among the current status's allowed next statuses. For example,
        /// if status 3 lists next statuses 4 and 5, a nextKey of 6 needs approval and 4 does not.
        /// </summary>
        public bool DoesStatusNeedApproval(int nextKey)
        {
            return !this.isValidNextStatus(this.Status, nextKey);
        }

        /// <summary>
        /// Same sequence as OverrideUpdateStatus without the approval: check oldStatusKey, swap in
        /// the new Status, update and log in an "UpdateStatus" transaction, commit, advance the
        /// project application, then pass the change on to children. It does not call
        /// isValidNextStatus itself.
        /// </summary>
        public Result UpdateStatus(int oldStatusKey, int newStatusKey)
        {
            Result response = Result.Success;

            if (this.Status.PlanningConditionStatusKey == oldStatusKey)
            {
                int oldKey = this.Status.PlanningConditionStatusKey;

                // Status is swapped before the transaction opens, so the row saved by Update and
                // the log both carry newStatusKey.
                this.Status.Clear();
                this.Status.PlanningConditionStatusKey = newStatusKey;
                this.Status.Load();

                response = BeginTransaction("UpdateStatus");

                if (response.IsSuccess)
                {
                    try
                    {
                        response = Update();

                        if (response.IsSuccess)
                        {
                            //need to create the log
                            IPlanningConditionLog newLog;
                            newLog = (IPlanningConditionLog)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningConditionLog", null, UserInfo);

                            newLog.Status.PlanningConditionStatusKey = this.Status.PlanningConditionStatusKey;
                            newLog.ChangedBy = this.UserInfo.UserName;
                            newLog.Comments = this.Comments;
                            newLog.ChangedDateTime = ServerApplication.GetDateNow();
                            newLog.PlanningCondition.PlanningConditionKey = this.PlanningConditionKey;
                            newLog.ChangeType = PlanningConditionChangeType.Update;

                            // The log's result is combined into response; a failed log leads to
                            // the rollback below.
                            response += newLog.Add();
                        }//if

                        if (response.IsSuccess)
                        {
                            // The commit comes before ProcessNextState and UpdateChildStatus, so
                            // those two steps run outside this transaction.
                            response = CommitTransaction("UpdateStatus");

                            //Added for g-code
                            this.ProjectApplication.ProcessNextState();
                            //End of Added for g-code

                            if (response.IsSuccess == true)
                            {
                                // Any child results are added to response after this condition's
                                // own commit.
                                response += UpdateChildStatus(oldStatusKey, newStatusKey);
                            }//if
                        }//if
                        else
                        {
                            // The rollback result is added rather than assigned, so the failure
                            // that led here is still returned.
                            response += RollBackTransaction("UpdateStatus");
                        }//else

                    }//try
                    catch (Exception e)
                    {
                        // An exception rolls back and appends error 2032 with the exception
                        // attached.
                        response += RollBackTransaction("A_1092_4245");
                        response += new Result(2032L, ResultSeverity.Error, e);
                    }//catch

                }//if

            }//if

            return response;
        }//UpdateStatus()



        /// <summary>
        /// Finds conditions that came from, or were passed down by, this condition's project
        /// application, and moves each one from oldStatusKey to newStatusKey. A row matches when
        /// either branch holds: OriginCDRType is Project and OriginApplicationKey equals the
        /// project key, or ParentCDRType is Project and ParentApplicationKey equals the project
        /// key. In both cases ConditionTitle must equal this title and HasConditionTextChanged must
        /// be "N", so children whose text was edited keep their own status.
        /// </summary>
        public Result UpdateChildStatus(int oldStatusKey, int newStatusKey)
        {
            // Runs two loads, first over building conditions and then over project conditions.
            // Each matching row is moved from oldStatusKey to newStatusKey, and every result is
            // combined into response.
            Result response = Result.Success;

            //Handle app child conditions first
            Welririx.CDR.Building.IPlanningConditionCollection col = (Welririx.CDR.Building.IPlanningConditionCollection)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningConditionCollection", null, UserInfo);

            // The same five operative collections serve both loads; they are recreated before the
            // second so that no test from the first query remains in it.
            DBOperativeCollection onIdColl;
            DBOperativeCollection whereColl;
            DBOperativeCollection plannAppColl;
            DBOperativeCollection bldgAppColl;
            DBOperativeCollection nestColl;

            onIdColl = new DBOperativeCollection();
            whereColl = new DBOperativeCollection();
            nestColl = new DBOperativeCollection();

            plannAppColl = new DBOperativeCollection();
            bldgAppColl = new DBOperativeCollection();

            // onIdColl names the CDR.Building PlanningCondition item the collection loads; the
            // where tests below use the same area with dotted field names.
            onIdColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition"));
            // plannAppColl holds the origin-side tests and bldgAppColl the parent-side tests; the
            // project key and this title are read at call time.
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.OriginCDRType", ComparisonOperator.Equal, (int)CDRProductFamily.Project));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.OriginApplicationKey", ComparisonOperator.Equal, this.ProjectApplication.ProjectApplicationKey));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ConditionTitle", ComparisonOperator.Equal, this.ConditionTitle));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.HasConditionTextChanged", ComparisonOperator.Equal, "N"));

            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ParentApplicationKey", ComparisonOperator.Equal, this.ProjectApplication.ProjectApplicationKey));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ParentCDRType", ComparisonOperator.Equal, (int)CDRProductFamily.Project));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.ConditionTitle", ComparisonOperator.Equal, this.ConditionTitle));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Building", "PlanningCondition.HasConditionTextChanged", ComparisonOperator.Equal, "N"));

            // Each test set is wrapped as a nested group, and the outer group becomes the only
            // where entry. Example with project key 40 and title T: a building condition with
            // origin Project 40, title T and text unchanged matches through the first group, and
            // one with parent Project 40 matches through the second.
            nestColl.Add(new IDOpNestCollection(plannAppColl, Concatinator.Or, Concatinator.And));
            nestColl.Add(new IDOpNestCollection(bldgAppColl, Concatinator.Or, Concatinator.And));

            IDOpNestCollection conditionsCollOuter = new IDOpNestCollection(nestColl, Concatinator.And, Concatinator.Or);
            whereColl.Add(conditionsCollOuter);

            // If this load fails or finds nothing, the building updates are skipped, but the
            // project pass below still runs.
            response = col.Load(onIdColl, whereColl);

            if (response.IsSuccess && !response.IsNoDataFound)
            {
                foreach (Welririx.CDR.Building.IPlanningCondition bldgCon in col)
                {
                    // Each child's result is added in turn, so one failing child does not stop the
                    // rest of the loop.
                    response += bldgCon.UpdateStatus(oldStatusKey, newStatusKey);
                }//foreach

            }//if

            // The project-side query repeats both groups and adds PlanningConditionKey NotEqual to
            // each, so this condition, which has the same project key and title, is not loaded and
            // updated again.
            IPlanningConditionCollection projCol = (IPlanningConditionCollection)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningConditionCollection", null, UserInfo);

            onIdColl = new DBOperativeCollection();
            whereColl = new DBOperativeCollection();
            nestColl = new DBOperativeCollection();

            plannAppColl = new DBOperativeCollection();
            bldgAppColl = new DBOperativeCollection();

            onIdColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition"));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.OriginCDRType", ComparisonOperator.Equal, (int)CDRProductFamily.Project));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.OriginApplicationKey", ComparisonOperator.Equal, this.ProjectApplication.ProjectApplicationKey));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.ConditionTitle", ComparisonOperator.Equal, this.ConditionTitle));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.HasConditionTextChanged", ComparisonOperator.Equal, "N"));
            plannAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.PlanningConditionKey", ComparisonOperator.NotEqual, this.PlanningConditionKey));

            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.ParentApplicationKey", ComparisonOperator.Equal, this.ProjectApplication.ProjectApplicationKey));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.ParentCDRType", ComparisonOperator.Equal, (int)CDRProductFamily.Project));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.ConditionTitle", ComparisonOperator.Equal, this.ConditionTitle));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.HasConditionTextChanged", ComparisonOperator.Equal, "N"));
            bldgAppColl.Add(new IDOperativeByCommonID("CDR.Project", "PlanningCondition.PlanningConditionKey", ComparisonOperator.NotEqual, this.PlanningConditionKey));

            nestColl.Add(new IDOpNestCollection(plannAppColl, Concatinator.Or, Concatinator.And));
            nestColl.Add(new IDOpNestCollection(bldgAppColl, Concatinator.Or, Concatinator.And));

            conditionsCollOuter = new IDOpNestCollection(nestColl, Concatinator.And, Concatinator.Or);
            whereColl.Add(conditionsCollOuter);

            // The load result is added to response, so a failure of the building pass above is
            // still returned; the project-side updates run on this load's own result.
            Result loadResponse = projCol.Load(onIdColl, whereColl);
            response += loadResponse;

            if (loadResponse.IsSuccess && !loadResponse.IsNoDataFound)
            {
                // For project children this calls UpdateStatus above, which in turn runs
                // UpdateChildStatus for that child, so the change spreads level by level. A child
                // whose status is no longer oldStatusKey is left unchanged by the guard in
                // UpdateStatus.
                foreach (IPlanningCondition projCon in projCol)
                {
                    response += projCon.UpdateStatus(oldStatusKey, newStatusKey);
                }//foreach
            }//if

            return response;
        }//UpdateChildStatus()


        /// <summary>
        /// Walks the order entries of CurrentStatus and returns true at the first entry whose next
        /// status key equals nextKey. An empty list gives false, so a status with no configured
        /// successors needs approval for any move.
        /// </summary>
        public bool isValidNextStatus(IPlanningConditionStatus CurrentStatus, int nextKey)
        {
            bool isValid = false;
            foreach (IPlanningConditionStatusOrder s in CurrentStatus.PlanningConditionStatusOrder)
            {
                if (s.NextPlanningConditionStatus.PlanningConditionStatusKey == nextKey)
                {
                    isValid = true;
                    break;
                }//if
            }//foreach

            return isValid;
        }

        #region IDatabaseItem Members

        /// <summary>
        /// Wraps AddInternal in its own named transaction. A failed insert is rolled back and both
        /// results are kept; an exception is rolled back and error 2031 is appended.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("A_1092_4245");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the insert result, so a commit failure is
                        // what the caller sees.
                        result = base.CommitTransaction("A_1092_4245");
                    }//if
                    else
                    {
                        result += base.RollBackTransaction("A_1092_4245");
                    }//else
                }//try
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("A_1092_4245");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }//catch
            }//if
            return result;
        }//Add()

        /// <summary>
        /// Same pattern around UpdateInternal, with error 2032 for exceptions; UpdateStatus and
        /// OverrideUpdateStatus call this while their "UpdateStatus" transaction is open.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("U_1092_4245");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the update result; a failed commit is
                        // returned as the outcome.
                        result = base.CommitTransaction("U_1092_4245");
                    }//if
                    else
                    {
                        result += base.RollBackTransaction("U_1092_4245");
                    }//else
                }//try
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("U_1092_4245");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }//catch
            }//if
            return result;
        }//Update()

        /// <summary>
        /// Loads the row by key inside the transaction before deleting it; a failed load skips
        /// DeleteInternal and falls through to the rollback.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("D_1092_4245");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.LoadByKey();
                    if (result.IsSuccess)
                    {
                        //delete the component
                        result = base.DeleteInternal();
                    }//if
                    // This check covers both the load and the delete, so a failure in either one
                    // leads to the rollback.
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("D_1092_4245");
                    }//if
                    else
                    {
                        result += base.RollBackTransaction("D_1092_4245");
                    }//else
                }//try
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("D_1092_4245");
                    // Exceptions append error 2033; Add uses 2031 and Update uses 2032, so the
                    // code shows which operation threw.
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }//catch
            }//if
            return result;
        }//Delete()

        #endregion   
     
    }//PlanningCondition()
}//namespace Welririx.CDR.Project
