/*
 * Manages the link between a parent application and a child project application. The
 * relationship's insert, update and delete each run in a named transaction, and the parent's
 * planning conditions are copied to the child. Add inserts the relationship and then calls
 * PlanningConditionsAdding, which walks the parent's condition keys in order, filters each through
 * AllowInheritance and copies each one that passes with InheritCondition. A Hashtable of condition
 * identities (type key text followed by title) is seeded by FindPreAddedConditions and grown by
 * InheritCondition, so within one run an identity the child already has, or has just received, is
 * skipped. Delete removes the inherited conditions before the relationship row, inside one outer
 * transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;

using Welririx.Core;


namespace Welririx.CDR.Project
{
    /// <summary>
    /// Defines business rules and data access for the ParentChildRelationship component.
    /// This class is derived from ParentChildRelationshipBase
    /// which contains all of the default business rules.
    /// If needed, default behaviours can be modified in this class.
    /// </summary>
    [Serializable()]
    public class ParentChildRelationship : ParentChildRelationshipBase, IParentChildRelationship
    {

        /// <summary>
        /// Used to deserialize a ParentChildRelationship object sent to the server.
        /// </summary>
        /// <param name="info">SerializationInfo for deserialization.</param>
        /// <param name="context">StreamingContext for deserialization.</param>
        public ParentChildRelationship(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ParentChildRelationship()
        {
        }

        #region Method to Add a ParentChildRelationship object to the database (AddParentChildRelationship)
        /// <summary>
        /// This method has been deprecated, use Add instead
        /// 
        /// Saves this ParentChildRelationship object to the database. If the object has 
        /// been added, updated, and then deleted without a save, the SQL insert and/or update 
        /// is skipped.
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddParentChildRelationship()
        {
            // Returns exactly what Add returns, including the condition inheritance Add performs
            // inside its transaction.
            Result result = Result.Success;

            result = Add();

            return result;
        }
        #endregion

        #region Method to Save a ParentChildRelationship object to the database (UpdateParentChildRelationship)
        /// <summary>
        /// This method has been deprecated, use Update instead
        /// 
        /// Saves this ParentChildRelationship object to the database. If the object has 
        /// been added, updated, and then deleted without a save, the SQL insert and/or update 
        /// is skipped.
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateParentChildRelationship()
        {
            // Returns whatever Update returns; Update saves only the relationship and leaves
            // inherited conditions as they are.
            Result result = Result.Success;

            result = Update();

            return result;
        }
        #endregion

        #region Method to Delete a ParentChildRelationship object from the database (DeleteParentChildRelationship)
        /// <summary>
        /// This method has been deprecated, use Delete instead
        /// 
        /// Deletes this ParentChildRelationship object from the database and deletes all child records.
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteParentChildRelationship()
        {
            // Returns whatever Delete returns, so inherited conditions are removed before the
            // relationship row.
            Result result = Result.Success;

            result = Delete();

            return result;
        }
        #endregion

        #region Method to do the planning condition adding for an and existing parent-child relationship
        /// <summary>
        /// This method will find all the planning conditions based on the parents condition types and inherit them
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        public Result PlanningConditionsAdding()
        {
            // Called by Add while its AddParentChldRltn transaction is open and after the
            // relationship row is inserted, so a failing result here makes Add roll back. Each
            // step's Result is accumulated with += so a failure stays in the returned value.
            Result result = Result.Success;

            // Identities of conditions the child already has. AllowInheritance reads this table
            // and InheritCondition adds to it, so a condition copied earlier in the loop blocks a
            // later source with the same type key and title.
            Hashtable addTypes;
            //Find the condition types that have already been added to this app.
            addTypes = FindPreAddedConditions();

            // orderCondTypes maps a string key (a numeric condition key followed by a four-letter
            // family suffix) to a position; the loop below expects positions 1 to Count.
            // planningConditionTypes is passed by reference to the parent call but not read
            // afterwards.
            Hashtable orderCondTypes;
            Hashtable planningConditionTypes;

            orderCondTypes = new Hashtable();
            planningConditionTypes = new Hashtable();

            //Find all the planning condition types
            result += ParentApplication.FindAllPlanningConditions(ref orderCondTypes, ref planningConditionTypes);

            //Now process the order of the planning condition types
            //to inherit conditions according to the parent order
            //not number order
            for (int i = 1; i <= orderCondTypes.Count; i++)
            {
                string key;
                // For each position i the whole key set is scanned, so n keys cost n*n checks. A
                // key whose position is outside 1..Count, or that is not a string, is never
                // processed, and keys sharing a position run in Hashtable enumeration order.
                // Example: {"10PLAN":2, "7BLDG":1} processes 7BLDG first, then 10PLAN, whatever
                // their numbers.
                foreach (object o in orderCondTypes.Keys)
                {
                    if (o is string)
                    {
                        // The unboxing cast requires each stored value to be a boxed int; any
                        // other value type throws InvalidCastException here.
                        if (((int)orderCondTypes[o]) == i)
                        {
                            //Ends with BLDG, PLAN or PROJ
                            key = ((string)o);

                            //Check to see if the condition type already was added.
                            if (AllowInheritance(key, addTypes))
                            {
                                //This method is the function that actually adds the condition
                                result += InheritCondition(key, ref addTypes);
                            }
                        }
                    }
                }
            }
            // The loop runs even when FindAllPlanningConditions reported a failure; that status is
            // still carried in the returned result.
            return result;
        }
        #endregion

        #region Method to find if the app already has the condition type
        /// <summary>
        /// This method will find out if the application already has the condition type and if the 
        /// condition may be inherited by the child application
        /// </summary>
        /// <returns>True if the condition can be inherited.</returns>
        public bool AllowInheritance(string sKey, Hashtable addTypes)
        {
            // Returns false for an unknown suffix, a load that fails or finds no row, an identity
            // already in addTypes, or a status excluded from inheritance. Otherwise the source's
            // own CheckInheritance decides, given the Project family and the child's key. The
            // three branches differ only in the component type they load.
            Result result;

            //Set the default return value
            bool bAllowInheritance = false;

            // The last four characters select the source family and the rest is parsed as the
            // condition key; for example "1234PROJ" gives "PROJ" and 1234. A key shorter than four
            // characters makes Substring throw ArgumentOutOfRangeException, and an empty or
            // non-numeric prefix makes Int32.Parse throw FormatException.
            string appType = sKey.Substring(sKey.Length - 4); ;
            int condNo = Int32.Parse(sKey.Substring(0, sKey.Length - 4));

            string condIdentifier;

            // Building-family source, loaded through a Building PlanningCondition component
            // created by the server application for this user.
            if (appType == "BLDG")
            {
                //Populate a PlanningCondition component
                Welririx.CDR.Building.IPlanningCondition buildingPlanningCondition = (Welririx.CDR.Building.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, this.UserInfo);
                buildingPlanningCondition.PlanningConditionKey = condNo;
                result = buildingPlanningCondition.Load();

                // Both checks are needed: a load that finds no row is not treated as a source to
                // inherit.
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    // Built the same way FindPreAddedConditions builds the child's identities, so
                    // the two can be compared; type key 5 and title "Fence" give "5Fence".
                    string typeDesciption = buildingPlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + buildingPlanningCondition.ConditionTitle;

                    if (!addTypes.ContainsKey(typeDesciption))
                    {
                        // The exclusion status is checked before CheckInheritance, so an excluded
                        // condition never reaches the rule check.
                        if (!buildingPlanningCondition.Status.IsConditionExcludedFromInheritance)
                        {
                            bAllowInheritance = buildingPlanningCondition.CheckInheritance(CDRProductFamily.Project, ChildApplication.ProjectApplicationKey);
                        }
                    }
                }
            }
            else if (appType == "PLAN")
            {
                //Populate a PlanningCondition component
                Welririx.CDR.Planning.IPlanningCondition planningPlanningCondition = (Welririx.CDR.Planning.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
                // Planning-family source, with the same load, identity and exclusion checks as the
                // building branch.
                planningPlanningCondition.PlanningConditionKey = condNo;
                result = planningPlanningCondition.Load();

                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    string typeDesciption = planningPlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + planningPlanningCondition.ConditionTitle;

                    if (!addTypes.ContainsKey(typeDesciption))
                    {
                        if (!planningPlanningCondition.Status.IsConditionExcludedFromInheritance)
                        {
                            bAllowInheritance = planningPlanningCondition.CheckInheritance(CDRProductFamily.Project, ChildApplication.ProjectApplicationKey);

                        }
                    }
                }
            }
            else if (appType == "PROJ")
            {
                //Populate a PlanningCondition component
                IPlanningCondition projectPlanningCondition = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                // Project-family source loaded through this namespace's PlanningCondition;
                // condIdentifier has the same role as typeDesciption in the other branches.
                projectPlanningCondition.PlanningConditionKey = condNo;
                result = projectPlanningCondition.Load();

                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    condIdentifier = projectPlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + projectPlanningCondition.ConditionTitle;

                    if (!addTypes.ContainsKey(condIdentifier))
                    {
                        if (!projectPlanningCondition.Status.IsConditionExcludedFromInheritance)
                        {
                            bAllowInheritance = projectPlanningCondition.CheckInheritance(CDRProductFamily.Project, ChildApplication.ProjectApplicationKey);
                        }
                    }
                }
            }

            // Any other suffix keeps the default false, so PlanningConditionsAdding never passes
            // such a key to InheritCondition.
            return bAllowInheritance;

        }
        #endregion

        #region Method to return a collection of all the planning condition keys that have been already added
        /// <summary>
        /// Builds the identity set of the child project's existing planning conditions. Each is
        /// keyed as type key text plus title, with the value true. Hashtable.Add throws
        /// ArgumentException if two existing conditions share both type key and title. A child with
        /// no conditions yields an empty table, so every eligible source passes the duplicate
        /// check.
        /// </summary>
        public Hashtable FindPreAddedConditions()
        {
            Hashtable result = new Hashtable();
            IPlanningConditionCollection planningConditionTypes = (IPlanningConditionCollection)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningConditionCollection", null, this.UserInfo);
            // The collection is scoped to the child application before Load, so only the child's
            // conditions are enumerated.
            planningConditionTypes.ProjectApplication = ChildApplication.ProjectApplicationKey;
            planningConditionTypes.Load();

            string typeDesciption;
            foreach (IPlanningCondition enumCondType in planningConditionTypes)
            {
                typeDesciption = enumCondType.PlanningConditionType.PlanningConditionTypeKey.ToString() + enumCondType.ConditionTitle;
                result.Add(typeDesciption, true);
            }
            return result;
        }
        #endregion

        #region Method that actually inserts the planning condition methods
        /// <summary>
        /// Creates a new Project planning condition on the child, copies the fields of the source
        /// condition named by sKey, and numbers it one past the child's highest number. It is saved
        /// in its own named transaction. After a successful source load the identity is added to
        /// addTypes; Hashtable.Add throws ArgumentException if it is already there, so callers
        /// filter with AllowInheritance first. An unknown suffix returns NoDataFound and nothing is
        /// saved.
        /// </summary>
        public Result InheritCondition(string sKey, ref Hashtable addTypes)
        {
            //We'll go to the DB and add the new record
            //Set the default return value
            Result result = Result.Success;

            // Same key split as in AllowInheritance, with the same exceptions for a short key or a
            // non-numeric prefix.
            string appType = sKey.Substring(sKey.Length - 4);
            int condNo = Int32.Parse(sKey.Substring(0, sKey.Length - 4));

            IPlanningCondition planningCondition = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
            // The new record always belongs to the child project, whatever family the source comes
            // from.
            planningCondition.ProjectApplication.ProjectApplicationKey = ChildApplication.ProjectApplicationKey;

            // Set the status date to today's date.
            planningCondition.StatusDate = ServerApplication.GetDateNow();

            //Set the status by to indicate inherited condition.
            planningCondition.StatusBy = "Inherited";

            // Set up the query to find the maximum condition number  currently used for this planning application.
            string sql;

            sql = "SELECT MAX(plancondno)";
            sql += " FROM cdr_project.projplcond";
            sql += " where approjkey =" + ChildApplication.ProjectApplicationKey;

            DBParameterCollection pc = null;
            DataSet ds = null;

            result = DataServices.ExecSQL(GetProvider(), sql, pc, ref ds);

            // First row, first column holds the MAX value, converted by the provider's GetInt; a
            // maximum of 3 gives 4 for the new record. The number is computed before the source is
            // loaded, so it is taken even when nothing is later saved.
            int conditionNo = GetProvider().GetInt(ds.Tables[0].Rows[0][0]);
            conditionNo += 1;

            // Set the new record's condition number.
            planningCondition.PlanningConditionNumber = conditionNo;

            //Populate a PlanningCondition component
            if (appType == "BLDG")
            {
                // Building-family source, loaded by its key so its fields can be copied onto the
                // new record.
                Welririx.CDR.Building.IPlanningCondition buildingPlanningCondition = (Welririx.CDR.Building.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Building.PlanningCondition", null, this.UserInfo);
                buildingPlanningCondition.PlanningConditionKey = condNo;
                result = buildingPlanningCondition.Load();

                //Setup the new record from the source record.
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    // Formula handler keys for all three families are copied, so the new condition
                    // refers to the same automatic-status handlers as its source.
                    planningCondition.PlanningAutoStatusFormula.HandlerKey = buildingPlanningCondition.PlanningAutoStatusFormula.HandlerKey;
                    planningCondition.BuildingAutoStatusFormula.HandlerKey = buildingPlanningCondition.BuildingAutoStatusFormula.HandlerKey;
                    planningCondition.ProjectAutoStatusFormula.HandlerKey = buildingPlanningCondition.ProjectAutoStatusFormula.HandlerKey;

                    // Inheritance and milestone rules are copied by key, so the new record points
                    // at the same rule records as the source.
                    planningCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = buildingPlanningCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    planningCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = buildingPlanningCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;

                    planningCondition.MilestoneDate = buildingPlanningCondition.MilestoneDate;
                    // Origin fields are copied unchanged, so the copy keeps whatever origin its
                    // source held. ParentCDRType and ParentApplicationKey below record only the
                    // immediate source.
                    planningCondition.OriginCDRType = buildingPlanningCondition.OriginCDRType;
                    planningCondition.OriginApplicationKey = buildingPlanningCondition.OriginApplicationKey;
                    planningCondition.Status.PlanningConditionStatusKey = buildingPlanningCondition.Status.PlanningConditionStatusKey;
                    planningCondition.ConditionText = buildingPlanningCondition.ConditionText;
                    planningCondition.ConditionTitle = buildingPlanningCondition.ConditionTitle;
                    planningCondition.Department.Code = buildingPlanningCondition.Department.Code;
                    planningCondition.EffectiveDate = buildingPlanningCondition.EffectiveDate;
                    planningCondition.ExpireDate = buildingPlanningCondition.ExpireDate;
                    planningCondition.HasConditionTextChanged = buildingPlanningCondition.HasConditionTextChanged;
                    planningCondition.ConditionType = buildingPlanningCondition.ConditionType;
                    planningCondition.PlanningConditionType.PlanningConditionTypeKey = buildingPlanningCondition.PlanningConditionType.PlanningConditionTypeKey;
                    // Parent fields point at the building application that owns the source
                    // condition.
                    planningCondition.ParentCDRType = CDRProductFamily.Building;
                    planningCondition.ParentApplicationKey = buildingPlanningCondition.BuildingApplication.BuildingApplicationKey;

                    // The identity is recorded only after a successful load, so a failed source
                    // leaves addTypes unchanged.
                    string typeDesciption = buildingPlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + buildingPlanningCondition.ConditionTitle;

                    addTypes.Add(typeDesciption, true);
                }
            }
            else if (appType == "PLAN")
            {
                // Planning-family source; the same fields are copied as in the building branch,
                // and the parent fields point at the planning application.
                Welririx.CDR.Planning.IPlanningCondition planningPlanningCondition = (Welririx.CDR.Planning.IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningCondition", null, this.UserInfo);
                planningPlanningCondition.PlanningConditionKey = condNo;
                result = planningPlanningCondition.Load();

                //Setup the new record from the source record.
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    planningCondition.PlanningAutoStatusFormula.HandlerKey = planningPlanningCondition.PlanningAutoStatusFormula.HandlerKey;
                    planningCondition.BuildingAutoStatusFormula.HandlerKey = planningPlanningCondition.BuildingAutoStatusFormula.HandlerKey;
                    planningCondition.ProjectAutoStatusFormula.HandlerKey = planningPlanningCondition.ProjectAutoStatusFormula.HandlerKey;

                    planningCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = planningPlanningCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    planningCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = planningPlanningCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;

                    planningCondition.MilestoneDate = planningPlanningCondition.MilestoneDate;
                    planningCondition.OriginCDRType = planningPlanningCondition.OriginCDRType;
                    planningCondition.OriginApplicationKey = planningPlanningCondition.OriginApplicationKey;
                    planningCondition.Status.PlanningConditionStatusKey = planningPlanningCondition.Status.PlanningConditionStatusKey;
                    planningCondition.ConditionText = planningPlanningCondition.ConditionText;
                    planningCondition.ConditionTitle = planningPlanningCondition.ConditionTitle;
                    planningCondition.Department.Code = planningPlanningCondition.Department.Code;
                    planningCondition.EffectiveDate = planningPlanningCondition.EffectiveDate;
                    planningCondition.ExpireDate = planningPlanningCondition.ExpireDate;
                    planningCondition.HasConditionTextChanged = planningPlanningCondition.HasConditionTextChanged;
                    planningCondition.ConditionType = planningPlanningCondition.ConditionType;
                    planningCondition.PlanningConditionType.PlanningConditionTypeKey = planningPlanningCondition.PlanningConditionType.PlanningConditionTypeKey;
                    planningCondition.ParentCDRType = CDRProductFamily.Planning;
                    planningCondition.ParentApplicationKey = planningPlanningCondition.PlanningApplication.PlanningApplicationKey;

                    string typeDesciption = planningPlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + planningPlanningCondition.ConditionTitle;

                    addTypes.Add(typeDesciption, true);
                }
            }
            else if (appType == "PROJ")
            {
                // Project-family source; the parent fields point at the project application that
                // owns the source condition.
                IPlanningCondition projectPlanningCondition = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", null, this.UserInfo);
                projectPlanningCondition.PlanningConditionKey = condNo;
                result = projectPlanningCondition.Load();

                //Setup the new record from the source record.
                if (!result.IsNoDataFound && result.IsSuccess)
                {
                    planningCondition.PlanningAutoStatusFormula.HandlerKey = projectPlanningCondition.PlanningAutoStatusFormula.HandlerKey;
                    planningCondition.BuildingAutoStatusFormula.HandlerKey = projectPlanningCondition.BuildingAutoStatusFormula.HandlerKey;
                    planningCondition.ProjectAutoStatusFormula.HandlerKey = projectPlanningCondition.ProjectAutoStatusFormula.HandlerKey;

                    planningCondition.InheritanceRule.PlanningConditionInheritanceRuleKey = projectPlanningCondition.InheritanceRule.PlanningConditionInheritanceRuleKey;
                    planningCondition.MilestoneRule.PlanningConditionMilestoneRuleKey = projectPlanningCondition.MilestoneRule.PlanningConditionMilestoneRuleKey;

                    planningCondition.MilestoneDate = projectPlanningCondition.MilestoneDate;
                    planningCondition.OriginCDRType = projectPlanningCondition.OriginCDRType;
                    planningCondition.OriginApplicationKey = projectPlanningCondition.OriginApplicationKey;
                    planningCondition.Status.PlanningConditionStatusKey = projectPlanningCondition.Status.PlanningConditionStatusKey;
                    planningCondition.ConditionText = projectPlanningCondition.ConditionText;
                    planningCondition.ConditionTitle = projectPlanningCondition.ConditionTitle;
                    planningCondition.Department.Code = projectPlanningCondition.Department.Code;
                    planningCondition.EffectiveDate = projectPlanningCondition.EffectiveDate;
                    planningCondition.ExpireDate = projectPlanningCondition.ExpireDate;
                    planningCondition.HasConditionTextChanged = projectPlanningCondition.HasConditionTextChanged;
                    planningCondition.ConditionType = projectPlanningCondition.ConditionType;
                    planningCondition.PlanningConditionType.PlanningConditionTypeKey = projectPlanningCondition.PlanningConditionType.PlanningConditionTypeKey;
                    planningCondition.ParentCDRType = CDRProductFamily.Project;
                    planningCondition.ParentApplicationKey = projectPlanningCondition.ProjectApplication.ProjectApplicationKey;

                    string typeDesciption = projectPlanningCondition.PlanningConditionType.PlanningConditionTypeKey.ToString() + projectPlanningCondition.ConditionTitle;

                    addTypes.Add(typeDesciption, true);
                }
            }
            else
            {
                // An unrecognised suffix becomes NoDataFound, which the check below treats as
                // nothing to save.
                result = Result.NoDataFound;
            }

            // Saves only when the source loaded; otherwise the prepared condition is discarded
            // without touching the database.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // When called from Add, this named transaction on the new condition begins while
                // the relationship's AddParentChldRltn transaction is still open.
                result += planningCondition.BeginTransaction("AddingPlanningCondition");
                result += planningCondition.Add();

                if (result.IsSuccess)
                {
                    planningCondition.CommitTransaction("AddingPlanningCondition");
                }
                else
                {
                    // A failure in beginning the transaction or adding the record rolls back the
                    // named transaction.
                    planningCondition.RollBackTransaction("AddingPlanningCondition");
                }
            }

            return result;
        }
        #endregion

        #region Method to delete all of this relationships inherited conditions
        /// <summary>
        /// Deletes this ParentChildRelationship's inherited planning conditions
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        public Result DeleteInheritedPlanningConditions()
        {
            // Reloads the relationship so ParentApplication and ChildApplication are populated. It
            // then asks the parent for its condition types and has the child delete its inherited
            // conditions for them, passing the Project family and the child's key. Delete calls
            // this while its own transaction is open.
            Result result = Result.Success;

            Hashtable orderCondTypes = new Hashtable();
            Hashtable planningConditionTypes = new Hashtable();

            //Find all the condition types
            result = LoadByKey();

            // Nothing else runs unless the load succeeds; in that case the load's failure is
            // returned as is.
            if (result.IsSuccess)
            {
                //Set the transaction!
                result = BeginTransaction("DeleteInheritedPlanConds");

                if (result.IsSuccess)
                {
                    try
                    {
                        //Find all the planning condition types
                        result += ParentApplication.FindAllPlanningConditionTypes(ref orderCondTypes, ref planningConditionTypes);
                        if (result.IsSuccess)
                        {
                            // Only the order map is handed to the child; planningConditionTypes is
                            // not used after the parent call.
                            result += ChildApplication.DeleteInheritedPlanningConditions(
                                orderCondTypes, CDRProductFamily.Project, ChildApplication.ProjectApplicationKey);
                        }

                        if (result.IsSuccess)
                        {
                            // On success the commit status replaces the accumulated result; on
                            // failure the rollback status is appended, so both statuses remain.
                            result = CommitTransaction("DeleteInheritedPlanConds");
                        }
                        else
                        {
                            result += RollBackTransaction("DeleteInheritedPlanConds");
                        }
                    }
                    catch (Exception e)
                    {
                        // Any exception is reported under the SQLNoPermission message number with
                        // the exception text, and the rollback status is appended.
                        result = new Result((int)MessageNum.SQLNoPermission, ResultSeverity.Error, e.Message, e);
                        result += RollBackTransaction("DeleteInheritedPlanConds");
                    }
                }
            }

            return result;
        }
        #endregion
        #region Method to get the number of this relationships inherited conditions
        /// <summary>
        /// Gets the number of this ParentChildRelationship's inherited planning conditions
        /// </summary>
        /// <returns>Number of inherited planning conditions.</returns>
        public int GetInheritedPlanningConditionCount()
        {
            // Returns only the count and discards every Result. If the load or the parent lookup
            // fails, the answer stays 0; otherwise it is whatever the child call sets.
            int count = 0;

            Result result = Result.Success;

            Hashtable orderCondTypes = new Hashtable();
            Hashtable planningConditionTypes = new Hashtable();

            //Find all the condition types
            result = LoadByKey();

            if (result.IsSuccess)
            {
                //Find all the planning condition types
                result = result + ParentApplication.FindAllPlanningConditionTypes(ref orderCondTypes, ref planningConditionTypes);
                if (result.IsSuccess)
                {
                    // Unlike the delete path, planningConditionTypes is passed on to the child by
                    // reference together with the order map.
                    result = result + ChildApplication.GetInheritedPlanningConditionCount(orderCondTypes, ref planningConditionTypes, ref count);

                }
            }
            return count;
        }
        #endregion

        #region Method to Add a ParentChildRelationship object to the database (Add)
        /// <summary>
        /// Saves this ParentChildRelationship object to the database. If the object has 
        /// been added, updated, and then deleted without a save, the SQL insert and/or update 
        /// is skipped.
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        public override Result Add()
        {
            // Inserts the relationship and then inherits the parent's planning conditions under
            // the AddParentChldRltn transaction. A failure in either step rolls that transaction
            // back.
            Result result = Result.Success;

            result = BeginTransaction("AddParentChldRltn");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // Inheritance runs only after a successful insert.
                        result += PlanningConditionsAdding();
                    }

                    // On success the commit status replaces the accumulated result; on failure the
                    // rollback status is appended.
                    if (result.IsSuccess)
                    {
                        //Finnish the transaction!
                        result = CommitTransaction("AddParentChldRltn");
                    }
                    else
                    {
                        result += RollBackTransaction("AddParentChldRltn");
                    }
                }
                catch (Exception e)
                {
                    // Rollback runs before the failure is appended, and the exception is reported
                    // under SQLAddParChldFail.
                    result += RollBackTransaction("AddParentChldRltn");
                    result += new Result((int)MessageNum.SQLAddParChldFail, ResultSeverity.Error, e);
                }
            }

            return result;
        }
        #endregion

        #region Method to Save a ParentChildRelationship object to the database (Update)
        /// <summary>
        /// Saves this ParentChildRelationship object to the database. If the object has 
        /// been added, updated, and then deleted without a save, the SQL insert and/or update 
        /// is skipped.
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        public override Result Update()
        {
            // Only UpdateInternal runs inside the transaction, so changing the relationship
            // neither re-copies nor removes inherited conditions.
            Result result = Result.Success;

            result = BeginTransaction("UpdateParentChldRltn");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        //Finnish the transaction!
                        result = CommitTransaction("UpdateParentChldRltn");
                    }
                    else
                    {
                        result += RollBackTransaction("UpdateParentChldRltn");
                    }
                }
                catch (Exception e)
                {
                    // Rollback runs before the failure is appended, and the exception is reported
                    // under SQLUpdParChldFail.
                    result += RollBackTransaction("UpdateParentChldRltn");
                    result += new Result((int)MessageNum.SQLUpdParChldFail, ResultSeverity.Error, e);
                }
            }

            return result;
        }
        #endregion

        #region Method to Delete a ParentChildRelationship object from the database (Delete)
        /// <summary>
        /// Deletes this ParentChildRelationship object from the database and deletes all child records.
        /// </summary>
        /// <returns>Result object containing status information.</returns>
        public override Result Delete()
        {
            // Removes the child's inherited conditions before the relationship row. LoadByKey
            // first fills in the parent and child applications that the condition deletion needs.
            // DeleteInheritedPlanningConditions loads again and opens its own
            // DeleteInheritedPlanConds transaction inside this one.
            Result result = Result.Success;

            result = BeginTransaction("DeleteParentChldRltn");

            if (result.IsSuccess)
            {
                try
                {
                    result = LoadByKey();
                    if (result.IsSuccess)
                    {
                        result += DeleteInheritedPlanningConditions();
                    }
                    // DeleteInternal runs only when the reload and condition deletion succeeded,
                    // and its status replaces the accumulated one.
                    if (result.IsSuccess)
                    {
                        result = DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        //Finnish the transaction!
                        result = CommitTransaction("DeleteParentChldRltn");
                    }
                    else
                    {
                        result += RollBackTransaction("DeleteParentChldRltn");
                    }
                }
                catch (Exception e)
                {
                    // Rollback runs before the failure is appended, and the exception is reported
                    // under SQLDelParChldFail.
                    result += RollBackTransaction("DeleteParentChldRltn");
                    result += new Result((int)MessageNum.SQLDelParChldFail, ResultSeverity.Error, e);
                }
            }

            return result;
        }
        #endregion
    }
}
