/*
 * Extends InspectionTypeBase with lookups against the project inspection type table, a dependency
 * check run before deleting, and transaction wrappers for add, update and delete. The lookups
 * build either raw SQL or operative collections that keep only rows in effect now, where a null
 * effective or expire date counts as open-ended. Each lookup runs through the user's default
 * provider, and on success the first non-null key it finds is copied into InspectionTypeKey.
 * CheckCollectionConstraints filters four related collections by InspectionTypeKey, so that key
 * must be set before it is called.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Serializable; the info/context constructor below passes serialized state straight to the
	/// base class.
	/// </summary>
	[Serializable]
	public class InspectionType : InspectionTypeBase, Welririx.CDR.Project.IInspectionType
    {

        #region Constructors

        public InspectionType() : base()
		{
		}

		public InspectionType(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Class Methods

        /// <summary>
        /// Retrieves a distinct list of Code/Description 
        /// </summary>
        /// <param name="dsRet">DataSet that contains records</param>
        /// <param name="sInspType">Inspection type; If empty, checks will not be made.</param>
        /// <param name="ProcessStateKey">Project Process State key; If 0, checks will not be made.</param>
        /// <returns>Result</returns>
        public Result GetDistinctInspectionTypes(out DataSet dsRet, string sInspType, int ProcessStateKey)
        {
            Result res = Result.Success;

            // Cleared up front so the caller sees null whenever the query fails.
            dsRet = null;

            string sSQL = "SELECT DISTINCT I.INSPTYPE, I.EFFDATE, I.EXPDATE, I.DESCRIPT, I.APPROJINSPTYPEKEY";
 			sSQL += " FROM CDR_Project.PROJINSPTYPE I";
			// The date window uses strict comparisons against the database server's GETDATE(), so
			// a row whose effective date is exactly now is excluded.
			sSQL += " WHERE (I.EFFDATE < GETDATE()";
			sSQL += " OR I.EFFDATE IS NULL)";
			sSQL += " AND (I.EXPDATE > GETDATE()";
			sSQL += " OR I.EXPDATE IS NULL)";
			// The filter is skipped when the value is empty or a single space; a null value throws
			// on Length. The leading '%' makes this a suffix match, so "BLD" matches "XBLD" and
			// "BLD".
			if (sInspType.Length > 0 &&
				sInspType.CompareTo(" ") != 0)
			{
				// Single quotes are doubled so the value stays inside the SQL string literal.
				sSQL += " AND I.INSPTYPE LIKE '%" + sInspType.Replace("'", "''") + "'";
			}
			// Any key of 1 or less skips the filter, so both 0 and 1 return inspection types for
			// every process state.
			if (ProcessStateKey > 1)
			{
				sSQL += " AND I.APPROJPROCESSSTATEKEY = " + ProcessStateKey;
			}

			sSQL += " ORDER BY I.INSPTYPE";

			DataSet tempDS = null;
			res = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider,
				sSQL, null, ref tempDS);

			// dsRet is assigned only on success; a failed call leaves it null from above.
			if (res.IsSuccess)
			{
				dsRet = tempDS;
			}

			return res;

		}

		/// <summary>
		/// Validates Inspection Type's Code
		/// </summary>
		/// <returns></returns>
		public Result ValidateInspectionType() 
		{
			Result result = Result.Success;

			DBOperativeCollection cols = new DBOperativeCollection();
			// Selects only the key column; the constructor is called without a comparison because
			// this is a column list, not a filter.
			cols.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.InspectionTypeKey"));		// yes, call with no params

			// Operative
			DBOperativeCollection opCollection = new DBOperativeCollection();
			// As in the SQL methods, an application type key of 1 or less adds no filter.
			if (((Welririx.CDR.Project.IApplicationTypeBase)this.ApplicationType).ApplicationTypeKey > 1)
			{
				opCollection.Add(new IDOperativeByCommonID("CDR.Project",
					"InspectionType.ApplicationType",
					ComparisonOperator.Equal,
					((Welririx.CDR.Project.IApplicationTypeBase)this.ApplicationType).ApplicationTypeKey));
			}
			// Code and Description become exact-match filters only when they are non-null,
			// non-empty and not a single space, so blank fields widen the search instead of
			// matching blanks.
			if (this.Code != null && this.Code.Length > 0 &&
				this.Code.CompareTo(" ") != 0)
			{
					opCollection.Add(new IDOperativeByCommonID("CDR.Project",
						"InspectionType.Code",
						ComparisonOperator.Equal,
						this.Code));
			}
			if (this.Description != null && this.Description.Length > 0 &&
				this.Description.CompareTo(" ") != 0)
			{
				opCollection.Add(new IDOperativeByCommonID("CDR.Project",
					"InspectionType.Description",
					ComparisonOperator.Equal,
					this.Description));
			}

			// The two effective-date conditions go in their own nested collection, which is added
			// to the outer operatives with Concatinator.And.
			DBOperativeCollection subOpCollection = new DBOperativeCollection();
			subOpCollection.Add(new IDOperativeByCommonID("CDR.Project",
				"InspectionType.EffectiveDate",
				ComparisonOperator.IsNull,
				"null"));

			// Uses ServerApplication.GetDateNow(), not the database clock that GETDATE() reads in
			// the other two lookups.
			subOpCollection.Add(new IDOperativeByCommonID("CDR.Project",
				"InspectionType.EffectiveDate",
				ComparisonOperator.LessThan,
				ServerApplication.GetDateNow()));

			opCollection.Add(new IDOpNestCollection(subOpCollection,
			(			Concatinator.And),
			(			Concatinator.Noop)));
				
			// A new collection holds the expire-date conditions, which are nested and added the
			// same way.
			subOpCollection = new DBOperativeCollection();
			subOpCollection.Add(new IDOperativeByCommonID("CDR.Project",
				 "InspectionType.ExpireDate",
				 ComparisonOperator.IsNull,
				"null"));

			subOpCollection.Add(new IDOperativeByCommonID("CDR.Project",
				 "InspectionType.ExpireDate",
				 ComparisonOperator.GreaterThan,
				 ServerApplication.GetDateNow()));

			opCollection.Add(new IDOpNestCollection(subOpCollection, 	Concatinator.And, Concatinator.Noop)); 

			DBOperativeCollection orderByCol = new DBOperativeCollection();
			// Rows are ordered by key, so the key copied below is the first non-null one in that
			// order.
			orderByCol.Add(new IDOperativeByCommonID("CDR.Project", "InspectionType.InspectionTypeKey"));

			DataSource dataSource = new DataSource();
			DataSetPager dataSetPager = null;

			// Create schema
			SchemaLoader sl = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);

			CDBSchema schema = null;
			// The schema is generated on every call. Each later step runs only if every earlier
			// step succeeded, so result holds the first failure.
			result = sl.GenerateSchemaByCommonID("CDR.Project", "InspectionType", ref schema);

			if (result.IsSuccess)
			{
				result = dataSource.Init(schema, this.UserInfo.UsersDefaultProvider);
			}

			// Load records
			if (result.IsSuccess)
			{
				result = dataSource.Select_AsSingleTable(cols, opCollection, orderByCol, ref dataSetPager);
			}

			// When no rows are found, InspectionTypeKey keeps whatever value it already had, so
			// callers should check IsNoDataFound rather than the key.
			if (result.IsSuccess   &&   ! result.IsNoDataFound)
			{
				// Takes the first row with a non-null key and stops.
				foreach (DataRow row in dataSetPager.Tables[0].Rows)
				{
					if (row[0] != System.DBNull.Value)
					{
						this.InspectionTypeKey = this.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return result;

		}

		/// <summary>
		/// Validates Inspection Type's Code and Process State
		///		When we check duplicates, we don't care what the Expire date is, it can't be duplicated, 
		///			whether it has been expired or not
		/// </summary>
		/// <param name="nProcessStateKey">Process State Key</param>
		/// <returns>Result</returns>
		public Result ValidateInspectionType(Int32 nProcessStateKey) 
		{
			Result result = Result.Success;

			string sqlStmt = "SELECT DISTINCT I.APPROJINSPTYPEKEY";
 			sqlStmt += " FROM CDR_Project.PROJINSPTYPE I";
			sqlStmt += " WHERE (I.EFFDATE < GETDATE()";
			sqlStmt += " OR I.EFFDATE IS NULL)";
			sqlStmt += " AND (I.EXPDATE > GETDATE()";
			sqlStmt += " OR I.EXPDATE IS NULL)";
			// Code is read without a null check here. A non-blank code is uppercased,
			// quote-escaped and compared for exact equality.
			if (this.Code.Length > 0 &&
				this.Code.CompareTo(" ") != 0)
			{
				sqlStmt += " AND I.INSPTYPE = '" + this.Code.ToUpper().Replace("'", "''") + "'";
			}
			// A key of 1 or less adds no process state filter.
			if (nProcessStateKey > 1)
			{
				sqlStmt += " AND I.APPROJPROCESSSTATEKEY = " + nProcessStateKey;
			}
			sqlStmt += " ORDER BY I.APPROJINSPTYPEKEY";

			DataSet tempDS = null;
			result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider,
				sqlStmt, null, ref tempDS);

			// As in the other overload, a miss leaves InspectionTypeKey unchanged and a hit stores
			// the first non-null key.
			if (result.IsSuccess   &&   ! result.IsNoDataFound)
			{
				foreach (DataRow row in tempDS.Tables[0].Rows)
				{
					if (row[0] != System.DBNull.Value)
					{
						this.InspectionTypeKey = this.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return result;

		}

        /// <summary>
        /// Returns an empty string when nothing depends on this inspection type. Each dependency
        /// check runs only while res is still successful, and a component that comes back null is
        /// skipped without changing res.
        /// </summary>
        public string CheckCollectionConstraints() 
        {
            Result res = Result.Success;

            ArrayList constraints = new ArrayList();

            string returnError = "";

            if (res.IsSuccess)
            {
                // Check for assignments
                IProjectInspectionAssignmentCollection piA = (IProjectInspectionAssignmentCollection)
                    ServerApplication.NewComponent("Welririx.CDR.Project.ProjectInspectionAssignmentCollection", null, this.UserInfo);
                if (piA != null)
                {
                    // The filter key must be set before Load, which is why InspectionTypeKey has
                    // to be populated first.
                    piA.InspectionType = this.InspectionTypeKey;
                    res = piA.Load();
                    if (res.IsSuccess)
                    {
                        if (piA.Count > 0)
                            constraints.Add("Assignments");
                    }
                }
            }

            if (res.IsSuccess)
            {
                // Check for fee types
                IFeeInspectionTypeLinkCollection fitlc = (IFeeInspectionTypeLinkCollection)
                    ServerApplication.NewComponent("Welririx.CDR.Project.FeeInspectionTypeLinkCollection", null, this.UserInfo);
                if (fitlc != null)
                {
                    fitlc.InspectionType = this.InspectionTypeKey;
                    res = fitlc.Load();
                    if (res.IsSuccess)
                    {
                        if (fitlc.Count > 0)
                            constraints.Add("fee types");
                    }
                }
            }

            if (res.IsSuccess)
            {
                // Check for status checks
                IProcessStateInspectionStatusCheckCollection psisccoll = (IProcessStateInspectionStatusCheckCollection)
                    ServerApplication.NewComponent("Welririx.CDR.Project.ProcessStateInspectionStatusCheckCollection", null, this.UserInfo);
                if (psisccoll != null)
                {
                    psisccoll.InspectionType = this.InspectionTypeKey;
                    res = psisccoll.Load();
                    if (res.IsSuccess)
                    {
                        if (psisccoll.Count > 0)
                            constraints.Add("status checks");
                    }
                }
            }

            if (res.IsSuccess)
            {
                // Check for code violations
                IInspectionTypeCodeViolationGroupCollection icvcoll = (IInspectionTypeCodeViolationGroupCollection)
                    ServerApplication.NewComponent("Welririx.CDR.Project.InspectionTypeCodeViolationGroupCollection", null, this.UserInfo);
                if (icvcoll != null)
                {
                    icvcoll.InspectionType = this.InspectionTypeKey;
                    res = icvcoll.Load();
                    if (res.IsSuccess)
                    {
                        if (icvcoll.Count > 0)
                            constraints.Add("code violations");
                    }
                }
            }

            // If any Load failed, no message is built and an empty string is returned even when
            // earlier checks found dependents.
            if (res.IsSuccess)
            {
                // build the error message
                if (constraints.Count > 0)
                {
                    // Worked example: three entries, Assignments, fee types and status checks,
                    // give "...Inspection Assignments, fee types,  and status checks." with two
                    // spaces before "and", because ", " is appended both before and inside the
                    // loop. Two entries give "...Inspection Assignments and fee types."
                    returnError = "Unable to delete Inspection Type. Must first delete associated Inspection " + constraints[0].ToString();
                    if (constraints.Count > 2)
                    {
                        returnError += ", ";
                        // Adds only the middle entries; the last one is joined with " and " below.
                        for (int b = 1; b < constraints.Count - 1; b++)
                        {
                            returnError += constraints[b].ToString() + ", ";
                        }
                    }
                    if (constraints.Count > 1)
                        returnError += " and " + constraints[constraints.Count - 1].ToString();
                    returnError += ".";
                }
            }

            return returnError;
        }

        public override Result Add()
		{
			Result res = Result.Success;

			// The same transaction name must be passed to begin, commit and rollback for this
			// operation.
			res = BeginTransaction("A_1092_3609");			// Generated by ModuleDBClassGenerator - DO NOT DELETE ME

			if (res.IsSuccess)
			
			{
				try
				{
					res = AddInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("A_1092_3609");
					}
					else
					{
						// The rollback result is combined with the failure result using +=, so the
						// caller keeps both the original failure and the rollback outcome.
						res += RollBackTransaction("A_1092_3609");
					}
				}
				catch(Exception e)
				{
					res += RollBackTransaction("A_1092_3609");
					// The exception is attached to an error result after rolling back, so Add
					// reports failures through its result instead of throwing.
					res += new Result(2031L, ResultSeverity.Error, e);
				}
			}

			return res;
		}


        public override Result Update()
        {
            Result res = Result.Success;

            // Same begin, internal call, then commit or rollback pattern as Add, using its own
            // transaction name and error code.
            res = BeginTransaction("U_1092_3609");			// Generated by ModuleDBClassGenerator - DO NOT DELETE ME

            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("U_1092_3609");
                    }
                    else
                    {
                        // Combines the failure from UpdateInternal with the rollback outcome.
                        res += RollBackTransaction("U_1092_3609");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("U_1092_3609");
                    res += new Result(2032L, ResultSeverity.Error, e);
                }
            }

            return res;
        }

        public override Result Delete()
        {
			Result res = Result.Success;

			// Same pattern as Add and Update. CheckCollectionConstraints is not called here, so
			// callers wanting the dependency message must call it first.
			res = BeginTransaction("D_1092_3609");			// Generated by ModuleDBClassGenerator - DO NOT DELETE ME

			if (res.IsSuccess)
			
			{
				try
				{
					res = DeleteInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("D_1092_3609");
					}
					else
					{
						res += RollBackTransaction("D_1092_3609");
					}
				}
				catch (Exception e)
				{
					res += RollBackTransaction("D_1092_3609");
					// An exception from DeleteInternal or from the commit is turned into an error
					// result after rolling back.
					res += new Result(2033L, ResultSeverity.Error, e);
				}
			}

			return res;
		}


        #endregion


    }
}
