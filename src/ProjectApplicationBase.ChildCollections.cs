
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{    
    public abstract partial class ProjectApplicationBase : Component, IProjectApplicationBase
    {
        #region memberVariables

        #endregion

        #region methods
        #region collectionProvider
        /// <summary>
        /// Load table name from CollectionProvider.
        /// </summary>
        /// <param name="sFKCommonID">FK CommonID.</param>
        /// <returns>Table name of this FK.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // The match is exact and case-sensitive: "Details" gives
            // "CDR.Project.ApplicationDetail", while "details" or any unlisted name gives null. A
            // null argument throws before any comparison. ParentRelationships and
            // ChildrenRelationships both resolve to the same table. AssociatedPlanningApplications
            // is the only name resolved outside CDR.Project.
            if(sFKCommonID.CompareTo("Applicants") == 0)
                return "CDR.Project.Applicant";
            else if (sFKCommonID.CompareTo("ApplicantLicenseChecks") == 0)
                return "CDR.Project.ApplicantLicenseCheck";
            else if (sFKCommonID.CompareTo("Details") == 0)
                return "CDR.Project.ApplicationDetail";
            else if (sFKCommonID.CompareTo("ApplicationEmployees") == 0)
                return "CDR.Project.ApplicationEmployee";
            else if (sFKCommonID.CompareTo("AssociatedProperties") == 0)
                return "CDR.Project.AssociatedProperty";
            else if (sFKCommonID.CompareTo("Conditions") == 0)
                return "CDR.Project.Condition";
            else if (sFKCommonID.CompareTo("Inspections") == 0)
                return "CDR.Project.Inspection";
            else if (sFKCommonID.CompareTo("Log") == 0)
                return "CDR.Project.Log";
            else if (sFKCommonID.CompareTo("ParentRelationships") == 0)
                return "CDR.Project.ParentChildRelationship";
            else if (sFKCommonID.CompareTo("ChildrenRelationships") == 0)
                return "CDR.Project.ParentChildRelationship";
            else if (sFKCommonID.CompareTo("PlanCopies") == 0)
                return "CDR.Project.PlanCopy";
            else if (sFKCommonID.CompareTo("PlanningConditions") == 0)
                return "CDR.Project.PlanningCondition";
            else if (sFKCommonID.CompareTo("AssociatedPlanningApplications") == 0)
                return "CDR.Planning.PlanningProjectApplication";
            else if (sFKCommonID.CompareTo("AssociatedBuildingApplications") == 0)
                return "CDR.Project.ProjectBuildingApplication";
            else if (sFKCommonID.CompareTo("Models") == 0)
                return "CDR.Project.ProjectModel";
            else if (sFKCommonID.CompareTo("AssociatedUseApplications") == 0)
                return "CDR.Project.ProjectUseApplication";
            else if (sFKCommonID.CompareTo("RequiredLicenses") == 0)
                return "CDR.Project.RequiredLicense";
            else if (sFKCommonID.CompareTo("Reviews") == 0)
                return "CDR.Project.Review";
            else if (sFKCommonID.CompareTo("StatusLog") == 0)
                return "CDR.Project.StatusLog";
            else if (sFKCommonID.CompareTo("SupervisorApprovals") == 0)
                return "CDR.Project.SupervisorApproval";
            else if (sFKCommonID.CompareTo("Valuations") == 0)
                return "CDR.Project.Valuation";
            else
                return null;
        }
        #endregion

        #region DB Connection
        /// <summary>
        /// Override method in Component.cs class.
        /// Adds parent attributes into schema table.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            // This class's own columns are loaded first, since the append step below works on the
            // table this call fills.
            result = GetSchemaTable(out oTable);

            // On failure the load Result is returned as it is. In that case oTable keeps whatever
            // GetSchemaTable left in it, with no parent columns.
            if (result.IsSuccess)
            {
                // Append the Parent class's column into the class's schemaTable.
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            // After a successful load this is the append step's Result, so a failed append is
            // reported even though the own columns loaded.
            return result;
        }
        #endregion
        #endregion
    }
}
