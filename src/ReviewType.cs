/*
 * Reads and resolves Project Review Type records and guards their deletion. Two queries read rows
 * from the PROJREVIEWTYPE table that are active now, either as a sorted list for the caller or to
 * set ReviewTypeKey on this component. ValidateReviewType() does this through the schema-driven
 * DataSource, and its overload with a process state key uses a hand-built SQL string.
 * CheckCollectionConstraints loads four dependent collections by ReviewTypeKey and builds the
 * message that blocks a delete. Add, Update and Delete each wrap the matching base internal method
 * in a named transaction that commits on success and rolls back on failure or exception.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Data;


namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class is used to create an individual Review Type component. 
	/// </summary>
	/// <remarks>
	/// The ReviewType component represents the Project Review Type
	/// component is a Super Component with the task of managing the 
	/// Review Type.
	/// </remarks>
	[System.Serializable()]
	public class ReviewType : ReviewTypeBase, IReviewType
	{
        // Begin NewMethod

        #region Constructors

        /// <summary>
        /// Initialize the Object using serialization.
        /// </summary>
        public ReviewType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors

        // End NewMethod

        #region Constructors

        /// <summary>
        /// Constructor useful for testing and debugging.
        /// </summary>
        public ReviewType()
        {

        }

        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// GetDistinctReviewTypes gets a distinct list of ReviewTypes
        /// </summary>
        /// <returns></returns>
        public Welririx.Core.Result GetDistinctReviewTypes(out DataSet dsRet, string sReviewType, int ProcessStateKey)
        {
            Result resRet = Result.Success;
            string sSQL = null;
            DataSet ds = null;
            // Cleared first so the caller gets null whenever the query fails; it is only replaced
            // on success.
            dsRet = null;
            sSQL  = "SELECT DISTINCT R.REVIEWTYPE, R.EFFDATE, R.EXPDATE, R.DESCRIPT, R.APPROJREVIEWTYPEKEY";
            sSQL += " FROM CDR_Project.PROJREVIEWTYPE R";            
            // A row is active when its effective date is strictly before now or null, and its
            // expiry date is strictly after now or null. A row whose EFFDATE equals the current
            // instant is therefore left out.
            sSQL += " WHERE (R.EFFDATE < GETDATE()";
            sSQL += " OR R.EFFDATE IS NULL)";
            sSQL += " AND (R.EXPDATE > GETDATE()";
            sSQL += " OR R.EXPDATE IS NULL)";
            

            // Null, empty or a single space adds no review type filter, so every active row is
            // returned.
            if ((sReviewType != null && sReviewType.Length > 0) && sReviewType.CompareTo(" ") != 0)
            {
                // The leading wildcard only matches review types that end with the given text. For
                // example, "AB" matches "XAB" and "AB" but not "ABX". Doubling single quotes keeps
                // a value such as O'K inside the SQL literal as O''K.
                sSQL   += " AND R.REVIEWTYPE LIKE '%" + sReviewType.Replace("'", "''") + "'";
            }

            // A process state key of 1 or less leaves the state unfiltered.
            if (ProcessStateKey > 1)
            {
                sSQL += " AND R.APPROJPROCESSSTATEKEY = " + ProcessStateKey.ToString();
            }

            sSQL += " ORDER BY R.REVIEWTYPE";

            // The provider's result is returned unchanged, including its no-data state; dsRet is
            // only set when the call succeeds.
            Result result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, null, ref ds);
            if (result.IsSuccess)
            {
                dsRet = ds;
            }
            return result;
        }
        #endregion Public Methods

        /// <summary>
        /// Looks up the key of the active review type matching this component's values.
        /// </summary>
        ///
        public Result ValidateReviewType()
        {
            Result res = Result.Success;
            // funcBy names the single column returned, ReviewTypeKey, which is why the loop below
            // reads dr[0].
            Welririx.Core.Data.DBOperativeCollection funcBy = new Welririx.Core.Data.DBOperativeCollection();
            funcBy.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ReviewTypeKey"));
            Welririx.Core.Data.DBOperativeCollection searchBy = new Welririx.Core.Data.DBOperativeCollection();
            // Each optional criterion is added only when it has a value. Application type keys of
            // 1 or less are skipped, as are codes or descriptions that are null, empty or a single
            // space.
            if (ApplicationType.ApplicationTypeKey > 1)
                searchBy.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ApplicationType", Welririx.Core.Data.ComparisonOperator.Equals, ApplicationType.ApplicationTypeKey));
            if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
                searchBy.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.Code", Welririx.Core.Data.ComparisonOperator.Equals, Code));
            if (Description != null && Description.Length > 0 && Description.CompareTo(" ") != 0)
                searchBy.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.Description", Welririx.Core.Data.ComparisonOperator.Equals, Description));

            Welririx.Core.Data.DBOperativeCollection effColl = new Welririx.Core.Data.DBOperativeCollection();
            // The two effective date tests form one nested group, so either a null date or a date
            // on or before now satisfies it. Unlike the SQL queries here, an effective date equal
            // to now counts as active.
            effColl.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.EffectiveDate", Welririx.Core.Data.ComparisonOperator.IsNull, "null"));
            effColl.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.EffectiveDate", Welririx.Core.Data.ComparisonOperator.LessOrEqual, ServerApplication.GetDateNow()));
            searchBy.Add(new IDOpNestCollection(effColl, Welririx.Core.Data.Concatinator.And, Welririx.Core.Data.Concatinator.Or));

            // Same nesting for the expiry date: null, or strictly later than now.
            Welririx.Core.Data.DBOperativeCollection expColl = new Welririx.Core.Data.DBOperativeCollection();
            expColl.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ExpireDate", Welririx.Core.Data.ComparisonOperator.IsNull, "null"));
            expColl.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ExpireDate", Welririx.Core.Data.ComparisonOperator.Greater, ServerApplication.GetDateNow()));
            searchBy.Add(new IDOpNestCollection(expColl, Welririx.Core.Data.Concatinator.And, Welririx.Core.Data.Concatinator.Or));

            Welririx.Core.Data.DBOperativeCollection sortBy = new Welririx.Core.Data.DBOperativeCollection();
            sortBy.Add(new IDOperativeByCommonID("CDR.Project", "ReviewType.ReviewTypeKey"));
            DataSource ds = new DataSource();
            DataSetPager res2 = null;
            // The schema must be generated and the data source initialised before the select. Each
            // step runs only if the previous one succeeded, and the first failure is what gets
            // returned.
            SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema Schema = null;
            res = schemaLoader.GenerateSchemaByCommonID("CDR.Project", "ReviewType", ref Schema);
            if (res.IsSuccess)
                res = ds.Init(Schema, UserInfo.UsersDefaultProvider);
            if (res.IsSuccess)
                res = ds.Select_AsSingleTable(funcBy, searchBy, sortBy, ref res2);
            // When no row matches, ReviewTypeKey keeps whatever value it already had. Callers
            // cannot tell a miss from a hit by the key alone and should check IsNoDataFound on the
            // result.
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                // Rows are ordered by ReviewTypeKey, so the lowest non-null key wins. With keys
                // null, 7 and 12, the key becomes 7.
                foreach (DataRow dr in res2.Tables[0].Rows)
                {
                    if (dr[0] != System.DBNull.Value)
                    {
                        ReviewTypeKey = GetProvider().GetInt(dr[0]);
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Looks up the key of the active review type with this code for the given process state.
        /// </summary>
        ///
        public Result ValidateReviewType(int nProcessStateKey)
        {
            Result resRet = Result.Success;
            string sSQL = null;
            DataSet ds = null;
            
            // Only the key column is selected, so dr[0] below is APPROJREVIEWTYPEKEY.
            sSQL = "SELECT DISTINCT R.APPROJREVIEWTYPEKEY";
            sSQL += " FROM CDR_Project.PROJREVIEWTYPE R";
            sSQL += " WHERE (R.EFFDATE < GETDATE()";
            sSQL += " OR R.EFFDATE IS NULL)";
            sSQL += " AND (R.EXPDATE > GETDATE()";
            sSQL += " OR R.EXPDATE IS NULL)";

            if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
            {
                // The code is upper-cased and compared exactly, unlike the suffix match in
                // GetDistinctReviewTypes. A code of "ab" matches only the stored value "AB".
                sSQL += " AND R.REVIEWTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
            }

            // As in GetDistinctReviewTypes, a state key of 1 or less adds no state filter.
            if (nProcessStateKey > 1)
            {
                sSQL += " AND R.APPROJPROCESSSTATEKEY = " + nProcessStateKey.ToString();
            }
            sSQL += " ORDER BY R.APPROJREVIEWTYPEKEY";
            
            Result result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, null, ref ds);
            // A no-data result leaves ReviewTypeKey unchanged, and the loop takes the first
            // non-null key in ascending key order.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr[0] != System.DBNull.Value)
                    {
                        ReviewTypeKey = GetProvider().GetInt(dr[0]);
                        break;
                    }
                }
            }
            return result;

        }

        /// <summary>
        /// Ensure any constraint exist on subcomponents collection
        /// e.g.: rule exists, etc
        /// </summary>
        /// <returns></returns>
        public string CheckCollectionConstraints()
        {
            // result threads through all four checks. Once a load fails, the later checks are
            // skipped, and the method returns an empty string just as if nothing referenced this
            // review type.
            Result result = Result.Success;
            ArrayList refLinkList = new ArrayList();
            string returnErrorMessage = "";

            //Check the Project Review Assignment
            if (result.IsSuccess)
            {
                // Each dependent collection is created by type name and filtered on this
                // component's ReviewTypeKey, so the key must be set before this method is called.
                // If creation returns null, that check is silently skipped.
                IProjectReviewAssignmentCollection refLink = 
                    (IProjectReviewAssignmentCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ProjectReviewAssignmentCollection", null, UserInfo);
                if (refLink != null)
                {
                    refLink.ReviewType = ReviewTypeKey;
                    result = refLink.Load();
                    // Any loaded row counts as a blocking reference. The label added here becomes
                    // part of the message text.
                    if (result.IsSuccess && refLink.Count > 0)
                    {    
                        refLinkList.Add("Assignments");
                    }
                }
            }
            
            //Check the Fee Review Type Link
            if (result.IsSuccess)
            {
                IFeeReviewTypeLinkCollection refLink = 
                    (IFeeReviewTypeLinkCollection) ServerApplication.NewComponent("Welririx.CDR.Project.FeeReviewTypeLinkCollection", null, UserInfo);
                if (refLink != null)
                {
                    refLink.ReviewType = ReviewTypeKey;
                    result = refLink.Load();
                    if (result.IsSuccess && refLink.Count > 0)
                    {    
                        refLinkList.Add("fee types");
                    }
                }
            }

            //Check the Process State Review Status Check
            if (result.IsSuccess)
            {
                IProcessStateReviewStatusCheckCollection refLink = 
                    (IProcessStateReviewStatusCheckCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ProcessStateReviewStatusCheckCollection", null, UserInfo);
                if (refLink != null)
                {
                    refLink.ReviewType = ReviewTypeKey;
                    result = refLink.Load();
                    if (result.IsSuccess && refLink.Count > 0)
                    {    
                        refLinkList.Add("status checks");
                    }
                }
            }

            //Check the Review Type Code Violation Group
            if (result.IsSuccess)
            {
                IReviewTypeCodeViolationGroupCollection refLink = 
                    (IReviewTypeCodeViolationGroupCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewTypeCodeViolationGroupCollection", null, UserInfo);
                if (refLink != null)
                {
                    refLink.ReviewType = ReviewTypeKey;
                    result = refLink.Load();
                    if (result.IsSuccess && refLink.Count > 0)
                    {    
                        refLinkList.Add("code violations");
                    }
                }
            }

            // An empty return means the delete may proceed. Otherwise the labels are joined into
            // one sentence in the order they were checked.
            if (result.IsSuccess && refLinkList.Count > 0)
            {    
                // "Review" is prefixed only to the first label. For example, with Assignments, fee
                // types and code violations, the message reads "Unable to delete Review Type. Must
                // first delete associated Review Assignments, fee types and code violations."
                returnErrorMessage = "Unable to delete Review Type. Must first delete associated Review " +
                    refLinkList[0].ToString();
                
                //If there are three or more, put commas between the first ones
                if (refLinkList.Count>2)
                {
                    // Indexes 1 through Count-2 get commas. With four labels, that covers indexes
                    // 1 and 2, and the last label is left for " and ".
                    for (int i = 1; i < refLinkList.Count -1; i++)
                    {
                        returnErrorMessage += ", " + refLinkList[i].ToString();
                    }
                }

                //If there are two or more, there is an "and" followed by the last one
                if (refLinkList.Count > 1)
                {
                    // With exactly two labels, no commas are added and the result is "Review
                    // Assignments and fee types".
                    returnErrorMessage += " and " + refLinkList[refLinkList.Count - 1].ToString();
                }

                returnErrorMessage += ".";
            }

            return returnErrorMessage;
        }

        #region Overriden methods

        /// <summary>
        /// The Add method commits a new record of the component in the table.
		/// </summary>
		/// <returns>
		/// The ResultTrue if the operation was completed succesfully or a False
		/// result if it was not successfull.
		/// </returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same transaction name string must be passed to begin, commit and rollback so
            // that they refer to one transaction. If begin fails, AddInternal never runs and the
            // begin failure is returned.
            result = base.BeginTransaction("A_1092_3625");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the internal result, so a failed commit is
                        // what the caller sees.
                        result = CommitTransaction("A_1092_3625");
                    }
                    else
                    {
                        // += keeps the internal failure and appends the rollback outcome to it.
                        result += RollBackTransaction("A_1092_3625");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("A_1092_3625");
                    // Error 2031 wraps the exception after the rollback is attempted, so the
                    // caller gets both outcomes in one result.
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        /// <summary>
        /// This method puts the data into the repository.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            // Same transaction pattern as Add, with its own transaction name; exceptions become
            // error 2032.
            result = BeginTransaction("U_1092_3625");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1092_3625");
                    }
                    else
                    {
                        // The failure from UpdateInternal is kept, with the rollback outcome
                        // appended.
                        result += RollBackTransaction("U_1092_3625");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1092_3625");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }
			return result;
		}
        /// <summary>
		/// The Delete method removes the record of the component from the table.
		/// </summary>
		/// <returns>
		/// The ResultTrue if the operation was completed succesfully or a False
		/// result if it was not successfull.
		/// </returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            // Same pattern again for delete, with error 2033 on exception.
            result = BeginTransaction("D_1092_3625");

            if (result.IsSuccess)
            {
                try
                {
                    // DeleteInternal runs inside the transaction, so anything it does is rolled
                    // back if it reports failure.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1092_3625");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1092_3625");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1092_3625");
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return result;
        }
        #endregion Overriden methods
    }//end of ReviewType
}//end of namespace
