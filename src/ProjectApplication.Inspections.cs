/*
 * Creates and counts inspections for a project application. New inspections come from three
 * sources: every inspection type tied to a process state, a single inspection type code, or a
 * caller-built inspection that is saved inside a transaction. Every path routes through
 * GetAssignedInspector to pick an inspector, and it marks older inspections with the same location
 * and type as no longer relevant. GetAssignedInspector runs an assignment-group formula, checks
 * that the group's object model resolves to this class, and reads an area value from the
 * inspection or the application. It uses that group and area to load the assignment. The
 * CheckInspectionStatus overloads count relevant inspections by result code and type, treating a
 * single space as blank. One overload also writes a "Failed" row into a caller's DataTable for
 * each inspection it counts.
 */
using System;
using System.Data;
using System.Collections;

using Welririx.Core;


using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Project application component
	/// </summary>
	public partial class ProjectApplication : Welririx.CDR.Project.ProjectApplicationBase, Welririx.CDR.Project.IProjectApplication
	{

		#region Public Functions

        /// <summary>
        /// Adds the inspections of the given process state.
        /// Older relevant inspections with the same location and type are no longer relevant.
        /// </summary>          
        public Result AddProcessStateInspections(String sProcessState)
        {
            // Stays Success when the state code is null or empty, so the key check below is what
            // decides whether any types are processed.
            Result result = Result.Success;
            // The component is created before the code is checked, because the condition below
            // reads ProcessStateKey from it even when the state was never loaded.
            IApplicationProcessState objCurrentAppProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && objCurrentAppProcessState != null)
            {
                objCurrentAppProcessState.Code = sProcessState;
                objCurrentAppProcessState.ApplicationType = this.ApplicationType;
                result = objCurrentAppProcessState.LoadByID();
            }
            // A NoDataFound result counts as success, so it has to be excluded by code. Keys of 1
            // or less are treated as no loaded state, and the method then returns without adding
            // anything.
            if (result.IsSuccess && result.Code != Result.NoDataFound.Code && objCurrentAppProcessState.ProcessStateKey > 1)
            {
                Welririx.Core.Business.ComponentList inspecTypeCollection = null;
                // The returned list is enumerated as DictionaryEntry items whose Value holds the
                // inspection type.
                result = this.ApplicationType.GetProcessStateInspectionTypes(objCurrentAppProcessState.ProcessStateKey, out inspecTypeCollection);
                if (result.IsSuccess && inspecTypeCollection != null)
                {
                    foreach (Object item in inspecTypeCollection)
                    {
                        IInspectionType InspectionTypeFromCollection = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType", null, UserInfo);
                        DictionaryEntry valueFromCollection = (DictionaryEntry)item;
                        if (InspectionTypeFromCollection != null)
                        {
                            // The freshly created component is replaced here by the inspection
                            // type taken from the collection entry. Only the null check above
                            // depends on the newly created one.
                            InspectionTypeFromCollection = (IInspectionType)valueFromCollection.Value;
                            bool additionalCondition = true;
                            // A formula handler key of 1 or less means the type has no add-on
                            // condition, so the inspection is always added.
                            if (InspectionTypeFromCollection.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object evalResult;
                                // This overwrites result. A failed call, or one that returns
                                // anything other than a boolean, leaves additionalCondition true,
                                // so the inspection is still created.
                                result = ServerApplication.InvokeSpecificEvent(InspectionTypeFromCollection.AddOnConditionFormula.HandlerKey, UserInfo, out evalResult, this);
                                if (result.IsSuccess && evalResult != null && evalResult.GetType() == typeof(System.Boolean))
                                {
                                    additionalCondition = (Boolean)evalResult;
                                }  
                            }
                            if (additionalCondition == true)
                            {
                                IInspection objCurrentInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Project.Inspection", null, UserInfo);
                                if (objCurrentInspection != null)
                                {
                                    objCurrentInspection.ProjectApplication = this;
                                    objCurrentInspection.InspectionType = InspectionTypeFromCollection;

                                    // These inspections are flagged as computer generated, not
                                    // activated, not scheduled and relevant. Assignment is
                                    // switched on only if an inspector is found.
                                    objCurrentInspection.IsComputerGenerated = true;

                                    objCurrentInspection.IsActivated = false;
                                    objCurrentInspection.IsAssigned = false;
                                    objCurrentInspection.IsGeneratedBasedOnResult = false;
                                    objCurrentInspection.IsScheduled = false;
                                    objCurrentInspection.IsRelevantInspection = true;

                                    //Automatically assigning the inspector
                                    IEmployee oInspector = null;
                                    // result is overwritten again, so a failure from the condition
                                    // formula no longer counts once the assignment lookup
                                    // succeeds.
                                    result = GetAssignedInspector(objCurrentInspection, out oInspector);
                                    if (result.IsSuccess && oInspector != null)
                                    {
                                        objCurrentInspection.AssignedTo = oInspector;
                                        objCurrentInspection.IsAssigned = true;
                                    }

                                    short nextInspTypeNumber = 0;
                                    // The number is stored even when the call fails. In that case
                                    // the relevance reset and the Add are skipped, and the loop
                                    // breaks below.
                                    result = GetNextInspectionTypeNumber(objCurrentInspection.Location, objCurrentInspection.InspectionType.InspectionTypeKey, out nextInspTypeNumber);
                                    objCurrentInspection.InspectionTypeNumber = nextInspTypeNumber;

                                    if (result.IsSuccess)
                                    {
                                        // Every existing inspection at the same location with the
                                        // same type code, compared case-insensitively, loses its
                                        // relevant flag. This leaves the new one as the only
                                        // relevant inspection of that pair.
                                        foreach (IInspection oInsp in Inspections)
                                        {
                                            if (oInsp.Location.ToUpper() == objCurrentInspection.Location.ToUpper() &&
                                                oInsp.InspectionType.Code.ToUpper() == objCurrentInspection.InspectionType.Code.ToUpper() &&
                                                    oInsp.IsRelevantInspection == true)
                                            {
                                                oInsp.IsRelevantInspection = false;
                                            }
                                        }
                                    }
                                    if (result.IsSuccess) { result = this.Inspections.Add(objCurrentInspection); }
                                    // The first failure stops the remaining types. Inspections
                                    // already added in earlier iterations stay in the collection.
                                    if (result.HasFailed) { break; }
                                }
                            }
                        }

                    } //End foreach
                }
            }
            // A process state that loads nothing, or that has no matching types, returns the
            // Success or NoDataFound result from the load.
            return result;
        }

        
        /// <summary>
        /// Builds one computer-generated inspection from an inspection type code for this
        /// application's type. It adds the inspection to the in-memory Inspections collection
        /// without a transaction and without saving it.
        /// </summary>
        public Result AddInspection(String sInspectionType)
        {
            Result result = Result.Success;

            IInspectionType sCurrentInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType", null, UserInfo);
            if (sCurrentInspectionType != null)
            {
                sCurrentInspectionType.Code = sInspectionType;
                sCurrentInspectionType.ApplicationType = this.ApplicationType;
                // When the component cannot be created, result stays Success, and the null check
                // below then skips everything.
                result = sCurrentInspectionType.LoadByID();
            }
            if (result.IsSuccess && sCurrentInspectionType != null)
            {
                DateTime effectiveDate = sCurrentInspectionType.EffectiveDate;
                // Year 1 or less means the date is unset. The type is used when EffectiveDate is
                // unset, or when it is already past and ExpireDate is unset or still in the
                // future. For example, a type that becomes effective tomorrow is skipped, and
                // Success is still returned.
                if (effectiveDate.Year <= 1 || (sCurrentInspectionType.EffectiveDate < ServerApplication.GetDateNow() && (sCurrentInspectionType.ExpireDate.Year <= 1 || sCurrentInspectionType.ExpireDate > ServerApplication.GetDateNow())))
                {
                    IInspection objCurrentInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Project.Inspection", null, UserInfo);
                    if (objCurrentInspection != null)
                    {
                        objCurrentInspection.ProjectApplication = this;
                        objCurrentInspection.InspectionType = sCurrentInspectionType;
                        objCurrentInspection.IsComputerGenerated = true;
                        // Unlike the process-state path, the current user's employee is recorded
                        // as the one who took the inspection.
                        objCurrentInspection.TakenBy = UserInfo.Employee;
                        objCurrentInspection.IsActivated = false;
                        objCurrentInspection.IsAssigned = false;
                        objCurrentInspection.IsGeneratedBasedOnResult = false;
                        objCurrentInspection.IsScheduled = false;
                        objCurrentInspection.IsRelevantInspection = true;

                        //Automatically assigning the inspector
                        IEmployee oInspector = null;
                        // A failed lookup does not stop the method, because result is reassigned
                        // by the numbering call below.
                        result = GetAssignedInspector(objCurrentInspection, out oInspector);
                        if (result.IsSuccess && oInspector != null)
                        {
                            objCurrentInspection.AssignedTo = oInspector;
                            objCurrentInspection.IsAssigned = true;
                        }

                        //Calculating the next Inspection Type Number for the provided Inspection type and location
                        short nextInspTypeNumber = 0;
                        // Numbering depends on the location and the type key, so the inspection
                        // number counts up per location and type pair.
                        result = GetNextInspectionTypeNumber(objCurrentInspection.Location, objCurrentInspection.InspectionType.InspectionTypeKey, out nextInspTypeNumber);
                        objCurrentInspection.InspectionTypeNumber = nextInspTypeNumber;

                        if (result.IsSuccess)
                        {
                            // Older relevant inspections with the same location and type code,
                            // compared case-insensitively, are demoted before the new one is
                            // added.
                            foreach (IInspection oInsp in Inspections)
                            {
                                if (oInsp.Location.ToUpper() == objCurrentInspection.Location.ToUpper() &&
                                    oInsp.InspectionType.Code.ToUpper() == objCurrentInspection.InspectionType.Code.ToUpper() &&
                                        oInsp.IsRelevantInspection == true)
                                {
                                    oInsp.IsRelevantInspection = false;
                                }
                            }
                        }

                        if (result.IsSuccess)
                        {
                            result = this.Inspections.Add(objCurrentInspection);
                        }
                    }
                }
            }
            // The result comes from the last step that ran. If the type fails the date check, no
            // inspection is created, and the result is the LoadByID result.
            return result;
        }

		/// <summary>
        /// Adds a new inspection to the Project application
		///		Required:
        ///		- Inspection Type
		/// </summary>
        public Result AddInspection(IInspection objProjInspection)
		{
			// Later steps combine into result with +=, so one failure keeps the total failed while
			// further messages are appended.
			Result result = Result.Success;

            // Reloads the application by key when one is set, or else by application number, so
            // the checks below use stored data. When neither is set, nothing is loaded.
            if (this.ProjectApplicationKey > 1)
            {
                result = this.LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                result = this.LoadByID();
            }

            if (result.IsSuccess && objProjInspection != null)
            {
                // The inspection is tied to this application's key, and its type inherits the
                // application type before validation runs.
                objProjInspection.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                objProjInspection.InspectionType.ApplicationType = objProjInspection.ProjectApplication.ApplicationType;

                result += this.DoInspectionTypeValidation(objProjInspection);

                if (result.IsSuccess)
                {
                    // A set call time, with a year above 1, records the current user as taker. A
                    // set scheduled time records the scheduler and sets IsScheduled.
                    if (objProjInspection.CallDateTime.Year > 1)
                    {
                        objProjInspection.TakenBy = UserInfo.Employee;
                    }

                    if (objProjInspection.ScheduledDateTime.Year > 1)
                    {
                        objProjInspection.ScheduledBy = UserInfo.Employee;
                        objProjInspection.IsScheduled = true;
                    }
                    else
                    {
                        objProjInspection.IsScheduled = false;
                    }

                    // A single space counts as a blank employee ID. In that case the method falls
                    // back to the automatic assignment below.
                    if (objProjInspection.AssignedTo != null && 
                        objProjInspection.AssignedTo.EmployeeID.Length > 0 &&
                        objProjInspection.AssignedTo.EmployeeID.CompareTo(" ") != 0)
                    {
                        objProjInspection.IsAssigned = true;
                    } 
                    else
                    {
                        //Automatically assigning the inspector if it's not set
                        IEmployee oInspector = null;
                        // Because this is combined with +=, a failed assignment lookup fails the
                        // whole add, and the inspection is not saved.
                        result += GetAssignedInspector(objProjInspection, out oInspector);
                        if (result.IsSuccess && oInspector != null)
                        {
                            objProjInspection.AssignedTo = oInspector;
                            objProjInspection.IsAssigned = true;
                        }
                        else
                        {
                            objProjInspection.IsAssigned = false;
                        }
                    }

                    if (result.IsSuccess)
                    {
                        objProjInspection.IsComputerGenerated = false;
                        objProjInspection.IsGeneratedBasedOnResult = false;
                        objProjInspection.IsRelevantInspection = true;
                        // Manually added inspections start at number 1 unless a previous relevant
                        // inspection of the same location and type exists.
                        objProjInspection.InspectionTypeNumber = 1;

                        bool bToUpdateOldInsp = false;
                        //Get the current Active relevant inspection with the same location and type
                        objProjInspection.ProjectApplication.LoadByID();

                        IInspection objPrevRelevantInspection;
                        // The lookup matches on location and inspection type key, unlike the
                        // generation paths, which match by type code.
                        objProjInspection.ProjectApplication.GetRelevantInspection(objProjInspection.Location, objProjInspection.InspectionType.InspectionTypeKey, out objPrevRelevantInspection);

                        if (objPrevRelevantInspection != null && objPrevRelevantInspection.InspectionKey > 1)
                        {
                            // The new number is one more than the previous one. For example, a
                            // relevant inspection numbered 3 leads to 4, and the old inspection is
                            // marked no longer relevant.
                            objProjInspection.InspectionTypeNumber = (short)(objPrevRelevantInspection.InspectionTypeNumber + 1);
                            objPrevRelevantInspection.IsRelevantInspection = false;
                            bToUpdateOldInsp = true;
                        }
                        
                        // Set before Add so that the inspection's child collections are saved with
                        // it.
                        objProjInspection.ProcessCollectionsRecursively = true;
                        // Everything from the add to the commit runs under one named transaction.
                        // The same name is passed to commit and to both rollback calls.
                        result += this.BeginTransaction("AddInspection");

                        if (result.IsSuccess)
                        {
                            try
                            {
                                result += objProjInspection.Add();

                                if (result.IsSuccess)
                                {
                                    //Add the new inspection to the collection
                                    result += LoadByKey();
                                }

                                if (result.IsSuccess)
                                {
                                    result += UpdateLastActivityForApplication();
                                }

                                if (result.IsSuccess)
                                {
                                    // The demoted previous inspection is saved only after the new
                                    // one is saved, inside the same transaction.
                                    if (bToUpdateOldInsp && objPrevRelevantInspection != null)
                                    {
                                        result += objPrevRelevantInspection.Update();
                                    }
                                }

                                if (result.IsSuccess)
                                {
                                    result += this.CommitTransaction("AddInspection");
                                    if (result.IsSuccess)
                                    {
                                        // The next state is processed only after a successful
                                        // commit. Its failure is added to the result but cannot
                                        // undo the committed data.
                                        result += this.ProcessNextState();
                                    }
                                }
                                else
                                {
                                    // Any failed step rolls back the inserted inspection, the
                                    // refreshed activity and the old inspection update together.
                                    result += this.RollBackTransaction("AddInspection");
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception also rolls back, and it is reported as a Fatal
                                // result that carries the exception.
                                result += this.RollBackTransaction("AddInspection");
                                result += new Result(3607997, ResultSeverity.Fatal, e);
                            }
                        }
                    }
                }
            }
            
			return result;
		}

        /// <summary>
        /// Returns the inspector assigned to the inspection through the assignment group formula of its inspection type.
        /// If the assigned inspector is no longer effective, a log entry is added to the inspection.
        /// </summary>
        public Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector)
        {
            // oInspector is cleared first, so every path that finds no effective inspector returns
            // null, including the exception path.
            Result result = Result.Success;
            oInspector = null;
            try
            {
                // An empty or whitespace group name from the formula means no automatic
                // assignment. The method then returns Success with no inspector.
                string sAssignmentGroup = GetAssignmentGroup(oInspection.InspectionType.AssignmentGroupFormula.HandlerKey);
                if (sAssignmentGroup.Trim() != "")
                {
                    IProjectInspectionAssignmentGroup objAssignmentGroup = (IProjectInspectionAssignmentGroup)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectInspectionAssignmentGroup", null, UserInfo);
                    if (objAssignmentGroup != null)
                    {
                        objAssignmentGroup.AssignmentGroup = sAssignmentGroup;
                        result = objAssignmentGroup.LoadByID();
                        // A group that is not found ends the lookup with no inspector. The
                        // NoDataFound result is still returned to the caller.
                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            string sObjectModel = objAssignmentGroup.ObjectModel;
                            string sProperty = objAssignmentGroup.Property;
                            // The group applies only when its object model resolves to exactly
                            // this class. Otherwise no inspector is assigned.
                            if (IsTypeMatched(sObjectModel))
                            {
                                string sInspectionsPrefix = "Inspections.";
                                string sAssignmentArea = "";
                                object propertyValue;
                                string sPropertyPath;
                                // A property that contains "Inspections." is read from the
                                // inspection, and the prefix length is removed from the front. For
                                // example, "Inspections.Location" becomes the path
                                // "Inspection.Location". Other properties are read from the
                                // application itself.
                                if (sProperty.IndexOf(sInspectionsPrefix) > -1)
                                {
                                    sProperty = sProperty.Substring(sInspectionsPrefix.Length, sProperty.Length - sInspectionsPrefix.Length);
                                    sPropertyPath = "Inspection." + sProperty;
                                    propertyValue = oInspection.GetProperty(sPropertyPath);
                                    if (propertyValue != null)
                                    {
                                        if (sProperty == "InspectionType")
                                        {
                                            // For the InspectionType property, the value's text
                                            // must equal the application type key, the type code
                                            // and the type description joined by spaces, such as
                                            // "7 A B". Then the type code becomes the area. On a
                                            // mismatch the area stays empty, but the lookup still
                                            // runs.
                                            if (propertyValue.ToString() == oInspection.ProjectApplication.ApplicationType.ApplicationTypeKey.ToString() + " " + oInspection.InspectionType.Code + " " + oInspection.InspectionType.Description)
                                            {
                                                sAssignmentArea = oInspection.InspectionType.Code;
                                            }
                                        }
                                        else
                                        {
                                            sAssignmentArea = propertyValue.ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    propertyValue = this.GetProperty(sProperty);
                                    sAssignmentArea = propertyValue != null ? propertyValue.ToString() : "";
                                }

                                // A null property value skips the assignment lookup entirely, so
                                // the method returns Success with no inspector.
                                if (propertyValue != null)
                                {
                                    IProjectInspectionAssignment objAssignment = (IProjectInspectionAssignment)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectInspectionAssignment", null, UserInfo);
                                    if (objAssignment != null)
                                    {
                                        objAssignment.ProjectType = this.ApplicationType;
                                        objAssignment.InspectionType = oInspection.InspectionType;
                                        objAssignment.AssignmentGroup = objAssignmentGroup;
                                        objAssignment.AssignmentArea = sAssignmentArea;
                                        // The assignment is loaded by project type, inspection
                                        // type, group and area together.
                                        result = objAssignment.LoadByID();
                                        if (result.IsSuccess && !result.IsNoDataFound)
                                        {
                                            // Only an effective inspector is returned. An
                                            // inspector who is no longer effective leaves
                                            // oInspector null and adds a log to the inspection
                                            // instead.
                                            if (objAssignment.Inspector.IsEffective)
                                            {
                                                oInspector = objAssignment.Inspector;
                                            }
                                            else
                                            {
                                                //The assigned inspector is no longer effective, log the failed assignment
                                                ITemplateSetup objTemplateSetup = ServerApplication.NewComponent<ITemplateSetup>();
                                                // Template setup for the project family supplies the
                                                // log type. Its load result is kept only to detect
                                                // NoDataFound.
                                                objTemplateSetup.CDRProductFamily = CDRProductFamily.Project;
                                                Result templateResult = objTemplateSetup.LoadByKey();
                                                oInspection.ProcessCollectionsRecursively = true;

                                                ILog objLog = ServerApplication.NewComponent<ILog>();
                                                objLog.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                                                objLog.StartDateTime = ServerApplication.GetDateNow();
                                                objLog.StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
                                                objLog.Comments = this.LoadLocalString("AutoAssignedInspectorExpiredLog");
                                                // The fixed log type code is used when no template
                                                // exists or the template's code is blank.
                                                if (templateResult.IsNoDataFound || objTemplateSetup.ProjIRAutoAssignFailedLogType.Code.Trim() == "")
                                                {
                                                    objLog.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    objLog.LogType.Code = objTemplateSetup.ProjIRAutoAssignFailedLogType.Code;
                                                }
                                                // The log is added to the inspection's Log
                                                // collection and is saved with the inspection, which
                                                // is why recursive processing is turned on above.
                                                result += oInspection.Log.Add(objLog);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, including one raised by the formula or property reads, replaces
                // the result with an Error result, and the inspector stays null.
                result = new Result(3608998, ResultSeverity.Error, "Assignment group formula error", e);
            }
            return result;
        }

        /// <summary>
        /// This private function will return the assignment group based on the formula associated with the inspection type.
        /// </summary>
        private string GetAssignmentGroup(int nAssignmentFormula)
        {
            // Returns an empty string when the key is 1 or less, when the event call fails, or
            // when the formula returns anything other than a string. Callers treat the empty
            // string as no group.
            string sResultValue = "";
            if (nAssignmentFormula > 1)
            {
                object result;
                Result invokeResult = ServerApplication.InvokeSpecificEvent(nAssignmentFormula, UserInfo, out result, this);
                if (invokeResult.IsSuccess && result != null && result.GetType() == typeof(System.String))
                {
                    sResultValue = result.ToString();
                }
            }
            return sResultValue;
        }
        /// <summary>
        /// This private function will check if the given generic object is a Project Application or not
        /// </summary>
        private bool IsTypeMatched(string sObjectModel)
        {
            // Resolves the object model name to a moniker, loads its assembly, and compares the
            // resolved type for exact equality with this instance's runtime type.
            Boolean bIsSameType = false;

            Moniker myMoniker = null;
            Result innerResult = ServerApplication.GetMoniker(sObjectModel, false, ref myMoniker);
            if (innerResult.IsSuccess)
            {
                innerResult = ServerApplication.LoadMonikerAssembly(myMoniker);
                if (innerResult.IsSuccess)
                {
                    Type myType = myMoniker.Assembly.GetType(myMoniker.Namespace + "." + myMoniker.ClassName);
                    // Equals on Type is exact, so a subclass or base class of the resolved type
                    // does not match.
                    if (myType.Equals(this.GetType()))
                    {
                        bIsSameType = true;
                    }
                }
            }

            return bIsSameType;
        }

        /// <summary>        
        ///		Description: 	This function will check for the inspections that have an specific inspection result
        ///		Parameter:		sInspectionResult	(Inspection result to validate)
        ///		Return:			int	(Number of inspections that match the inspection result)
        ///	</summary>
        public int CheckInspectionStatus(string sInspectionResult, string sInspectionType)
        {
            // Uses the counting mode that checks result codes. Both strings must be non-null,
            // because their Length is read without a null check.
            return this.CheckInspectionStatus(false, sInspectionResult, sInspectionType);
        }

        /// <summary>        
        ///		Description: 	This function will check for the inspections that have an specific inspection result
        ///		Parameter:		sInspectionResult	(Inspection result to validate)
        ///		Return:			int	(Number of inspections that match the inspection result)
        ///	</summary>
        private int CheckInspectionStatus(Boolean bShowAll, string sInspectionResult, string sInspectionType)
        {
            // Only relevant inspections are counted, and a single space in any code counts as
            // blank. Which branch runs depends on which filter arguments are non-blank.
            int nNumberOfInspections = 0;

            //Loop through the inspections and count them
            if (this.Inspections != null)
            {
                // A non-blank result code counts relevant inspections with that exact,
                // case-sensitive result. An empty type matches every type, while a given type is
                // compared case-insensitively.
                if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
                {
                    foreach (IInspection insp in this.Inspections)
                    {
                        if(!bShowAll)
                        {
                            if (insp.InspectionResult.Code.CompareTo(" ") != 0 && insp.InspectionResult.Code == sInspectionResult && insp.IsRelevantInspection==true 
                                && (sInspectionType.Length==0 || (sInspectionType.Length>0 && sInspectionType.ToUpper() == insp.InspectionType.Code.ToUpper())))
                            {
                                nNumberOfInspections++;
                            }
                        }
                        else if(insp.IsRelevantInspection==true && 
                                (sInspectionType.Length==0 || (sInspectionType.Length>0 && sInspectionType.ToUpper() == insp.InspectionType.Code.ToUpper())))
                        {
                            nNumberOfInspections++;
                        }
                    }
                }
                else if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0)
                {
                    foreach (IInspection oInsp in this.Inspections)
                    {
                        if(!bShowAll)
                        {
                            if (oInsp.IsRelevantInspection == true && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper() &&
                                    oInsp.InspectionResult.Code.CompareTo(" ") == 0)
                            {
                                nNumberOfInspections++;
                            }
                        }
                        else if(oInsp.IsRelevantInspection==true && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())
                        {
                            nNumberOfInspections++;
                        }
                    }
                }
                else
                {
                    // With neither filter set, normal mode counts relevant inspections that lack a
                    // result or a type code. Show-all mode counts only those that lack a type
                    // code.
                    foreach (IInspection oInsp in this.Inspections)
                    {

                        if(!bShowAll)
                        {
                            if (oInsp.IsRelevantInspection == true && (oInsp.InspectionResult.Code.CompareTo(" ") == 0 ||
                                oInsp.InspectionType.Code.Length == 0 || oInsp.InspectionType.Code.CompareTo(" ") == 0))
                            {
                                nNumberOfInspections++;
                            }
                        }
                        else if(oInsp.IsRelevantInspection==true)
                        {
                            if(oInsp.InspectionType.Code.Length == 0 || oInsp.InspectionType.Code.CompareTo(" ") == 0)
                            {
                                nNumberOfInspections++;
                            }
                        }

                    }
                }
            }
            return nNumberOfInspections;
        }
		
		/// <summary>        
		///		Description: 	This function will check for the inspections that have an specific inspection result and insp type
		///		Parameter:		sInspectionResult and InspType
		///		Return:			int	(Number of inspections that match the inspection result)
		///	</summary>
		public int CheckInspectionStatus(string sInspectionResult,string sInspectionType, ref DataTable dtStatus)
		{
			// Uses the same three filter branches as the private counter in its normal mode. It
			// also adds one row to dtStatus for each inspection it counts.
			int nNumberOfInspections = 0;

			// The table name written into each status row lets the caller trace a row back to an
			// inspection record.
			string sXTable = "Inspection";

            if (this.Inspections != null)
			{ 
				// strKey is rebuilt for each inspection, for example "Inspection # 42 ", with a
				// trailing space. strLocation holds the row's detail text.
				string strKey="";
				string strLocation="";

				// Both strings and dtStatus must be non-null, and dtStatus must accept rows of
				// seven values, or Rows.Add throws.
				if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
				{
					foreach (IInspection oInsp in this.Inspections)
					{
						strKey="Inspection # "+oInsp.InspectionKey+" ";
						if (oInsp.InspectionResult.Code.CompareTo(" ") != 0 && oInsp.InspectionResult.Code == sInspectionResult && oInsp.IsRelevantInspection==true)
						{
							if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())) 
							{
								nNumberOfInspections++;
								// Columns in order: status "Failed", "N", the inspection label,
								// the result code and description joined by " - ", the table name,
								// the inspection key, and the type's portal description.
								dtStatus.Rows.Add(new object[] {"Failed","N",strKey,oInsp.InspectionResult.Code.ToString()+" - "+oInsp.InspectionResult.Description,sXTable,oInsp.InspectionKey.ToString(),oInsp.InspectionType.DynamicPORTALDescription.ToString()} );               
							}
						}
					}
				}
				else if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0)
				{
					foreach (IInspection oInsp in this.Inspections)
					{
						strKey="Inspection # "+oInsp.InspectionKey+" ";
						// Every row in this branch reports a missing result, so the detail text is
						// fixed before the loop test.
						strLocation="No result code";
						//Only relevant inspections are checked for a missing result code
						if (oInsp.IsRelevantInspection==true && sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper() && oInsp.InspectionResult.Code.CompareTo(" ") == 0)
						{
							nNumberOfInspections++;
							dtStatus.Rows.Add(new object[] {"Failed","N",strKey,strLocation,sXTable,oInsp.InspectionKey.ToString(),oInsp.InspectionType.DynamicPORTALDescription.ToString()});
						}
					}
				}
				else
				{
					foreach (IInspection oInsp in this.Inspections)
					{
						strKey="Inspection # "+oInsp.InspectionKey+" ";
						if(oInsp.IsRelevantInspection==true)
						{
							// In this branch each added row is also counted, as in the other
							// branches.
							if (oInsp.InspectionResult.Code.CompareTo(" ") == 0 || oInsp.InspectionType.Code.Length == 0 || oInsp.InspectionType.Code.CompareTo(" ") == 0)
							{
								nNumberOfInspections++;
								strLocation="";
								// When both the result and the type are blank, the missing-result
								// message wins, so each row carries only one reason.
								if (oInsp.InspectionResult.Code.CompareTo(" ") == 0)
								{
									strLocation="No result code";
								}
								else if (oInsp.InspectionType.Code.Length == 0 || oInsp.InspectionType.Code.CompareTo(" ") == 0)
								{
									strLocation="Inspection Type is null";
								}
								dtStatus.Rows.Add(new object[] {"Failed","N",strKey,strLocation,sXTable,oInsp.InspectionKey.ToString(),oInsp.InspectionType.DynamicPORTALDescription.ToString()});
							}
						}
					}
				}
			}
			// The count always equals the number of rows added by this call. Rows already in
			// dtStatus are not counted.
			return nNumberOfInspections;
		}

        /// <summary>        
        ///		Description: 	This function will check for the inspections that have an specific inspection result
        ///		Parameter:		sInspectionResult  (Inspection result to validate)
        ///		Return:			COLLECTION NAME,COLLECTION KEY,INSPECTION TYPE CODE	(Number of inspections that match the inspection result)
        ///	</summary>
        public int CheckInspectionStatus(string ProcesStateKey, string sInspectionResult, string sInspectionType, ref DataTable dtStatus)
        {
            // Convert.ToInt32 turns a null key into 0 and throws FormatException for non-numeric
            // text. The converted key is passed on with normal, non-show-all counting and the same
            // table.
            return this.CheckInspectionStatus(false, Convert.ToInt32(ProcesStateKey), sInspectionResult, sInspectionType, ref dtStatus);            
        }		
        #endregion
	}
}
