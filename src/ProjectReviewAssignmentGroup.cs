/*
 * Reads and changes records of project review assignment groups. LoadValidAssignmentGroups selects
 * the rows in effect at the server's current time, and LoadAssignmentGroupCollection on the
 * collection class calls it to fill its items. CheckAssignmentGroupExist in turn creates that
 * collection, loads it, and scans the loaded items for a name. Add, Update and Delete each run the
 * matching internal operation inside a transaction that is committed or rolled back under one
 * name.
 */
namespace Welririx.CDR.Project
{
    #region Using directives

    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    #endregion

    /// <summary>
    /// Internal class for holding a single object data.
    /// </summary>
    [Serializable]  
    public class ProjectReviewAssignmentGroup : ProjectReviewAssignmentGroupBase , IProjectReviewAssignmentGroup , IProjectReviewAssignmentGroupBase, Welririx.Core.Business.IComponent, IReadOnlyComponent, IStateManager, ITransactable
    {
        public ProjectReviewAssignmentGroup(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            // nothing to do here
        }
        public ProjectReviewAssignmentGroup()
        {
            // nothing to do here
        }

        /// <summary>
        /// Loads all active and valid records
        /// </summary>
        public DataSetPager LoadValidAssignmentGroups()
        {
            // Stays null until the select fills it through the ref argument, so a failure before
            // the select returns null.
            DataSetPager oProjectReviewAssignmentGroup= null;

            try
            {
                DBOperativeCollection selectColumns = new DBOperativeCollection();

                selectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignmentGroup"));
                // One timestamp serves both date tests, so the effective and expire comparisons
                // are made against the same instant.
                DateTime dtEffDate = ServerApplication.GetDateNow();
                DBOperativeCollection effective = new DBOperativeCollection();
                effective.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignmentGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
                // LessThanOrEqual lets a row whose EffectiveDate equals dtEffDate count as already
                // in effect.
                effective.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignmentGroup.EffectiveDate", ComparisonOperator.LessThanOrEqual, dtEffDate));
                DBOperativeCollection expire = new DBOperativeCollection();
                expire.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignmentGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
                // GreaterThan leaves out a row whose ExpireDate equals dtEffDate, so a row
                // expiring at exactly that instant is not returned.
                expire.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignmentGroup.ExpireDate", ComparisonOperator.GreaterThan, dtEffDate));
                DBOperativeCollection whereColumns = new DBOperativeCollection();
                // Each date column goes in as its own nested group of two conditions: the IsNull
                // test and the date comparison.
                whereColumns.Add(new IDOpNestCollection(effective, Concatinator.AND, Concatinator.OR));
                whereColumns.Add(new IDOpNestCollection(expire, Concatinator.AND, Concatinator.OR));
                DataSrc.Select_AsSingleTable(selectColumns, whereColumns, null, ref oProjectReviewAssignmentGroup); 

                return oProjectReviewAssignmentGroup;
            }
            catch (Exception oException)
            {
                new Result(4033999, ResultSeverity.Error, oException.Message, oException);
                // LoadAssignmentGroupCollection treats a null pager as a failed select and returns
                // error 4033999.
                return null;  
            }
        }

        /// <summary>
        /// Returns the collection load result, not the answer; bRecordFound carries the answer and
        /// stays false after any failure or when nothing was loaded.
        /// </summary>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            Result oResult = Result.Success;
            bRecordFound = false;
            IProjectReviewAssignmentGroupCollection oAssignmentGroupCollectoin;

            try
            {
                // If no component is created, the method returns Success with bRecordFound false.
                oAssignmentGroupCollectoin = (IProjectReviewAssignmentGroupCollection)ServerApplication.NewComponent(
                    "Welririx.CDR.Project.ProjectReviewAssignmentGroupCollection", null, UserInfo);

                if (oAssignmentGroupCollectoin != null)
                {
                    oResult = oAssignmentGroupCollectoin.LoadAssignmentGroupCollection();
                    // A successful load that reports NoDataFound skips the scan.
                    if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code)
                    {
                        foreach (IProjectReviewAssignmentGroup oAssignmentGroup in oAssignmentGroupCollectoin)
                        {
                            // Compares lowercased copies, so "Review" matches "REVIEW"; a null
                            // sAssignmentGroup throws here and ends up as error 4033997.
                            if (sAssignmentGroup.ToLower().CompareTo(oAssignmentGroup.AssignmentGroup.ToLower()) == 0)                            
                            {
                                bRecordFound = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception oException)
            {
                // Appends to the load result rather than replacing it, so earlier messages are
                // kept.
                oResult += new Result(4033997, ResultSeverity.Error, oException.Message, oException);
            }
            return oResult;
        }


        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same name must be passed to Begin, Commit and RollBack; if Begin fails,
            // AddInternal is never called and Begin's result is returned.
            oResult = BeginTransaction("AddProjRevAssnGrp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // On success the commit result replaces oResult, so a failed commit is
                        // what the caller sees.
                        oResult = CommitTransaction("AddProjRevAssnGrp");
                    }
                    else
                    {
                        // The rollback outcome is added to the AddInternal failure rather than
                        // hiding it.
                        oResult += RollBackTransaction("AddProjRevAssnGrp");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("AddProjRevAssnGrp");
                    // The rollback runs before error 2031 is appended, so an exception still
                    // undoes any partial insert.
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            // Begin, Commit and RollBack share the name "UpdateProjRevAssnGrp"; a failed Begin
            // skips UpdateInternal.
            oResult = BeginTransaction("UpdateProjRevAssnGrp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateProjRevAssnGrp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateProjRevAssnGrp");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("UpdateProjRevAssnGrp");
                    // An exception rolls back, then adds error 2032.
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }
            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Begin, Commit and RollBack share the name "DeleteProjRevAssnGrp"; a failed Begin
            // skips DeleteInternal.
            oResult = BeginTransaction("DeleteProjRevAssnGrp");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteProjRevAssnGrp");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteProjRevAssnGrp");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("DeleteProjRevAssnGrp");
                    // An exception rolls back, then adds error 2033.
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }
            return oResult; 
        }
    }
}
