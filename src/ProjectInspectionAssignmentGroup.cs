/*
 * Manages one inspection assignment group record: it selects the groups in effect at the server's
 * current time, checks whether a group name is already taken, and wraps add, update and delete in
 * named transactions. The name check creates a collection component, whose load calls back into
 * LoadValidAssignmentGroups on a new single-group component. So only groups in effect right now
 * count as duplicates. The transactional methods each run their Internal step between
 * BeginTransaction and either CommitTransaction or RollBackTransaction, using the same transaction
 * name for all three calls.
 */
#region Using Directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

#endregion

namespace Welririx.CDR.Project
{
    [Serializable]
    public class ProjectInspectionAssignmentGroup : ProjectInspectionAssignmentGroupBase,IProjectInspectionAssignmentGroup
    {
        #region Constructors
        public ProjectInspectionAssignmentGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public ProjectInspectionAssignmentGroup()
            : base()
        {
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Returns a pager over a single table of the group rows in effect now, or null when the
        /// select throws.
        /// </summary>
        public DataSetPager LoadValidAssignmentGroups()
        {
            DataSetPager dsp = null;
            try
            {
                DBOperativeCollection dbDataList = new DBOperativeCollection();
                // This names the component whose columns are selected; the filters below are built
                // separately.
                dbDataList.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignmentGroup"));

                // Only the groups in effect now: no effective date or one passed, no expire date or one to come.
                DateTime dtNow = ServerApplication.GetDateNow();
                DBOperativeCollection dbEffective = new DBOperativeCollection();
                dbEffective.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignmentGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
                dbEffective.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignmentGroup.EffectiveDate", ComparisonOperator.LessThanOrEqual, dtNow));
                DBOperativeCollection dbExpire = new DBOperativeCollection();
                dbExpire.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignmentGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
                dbExpire.Add(new IDOperativeByCommonID("CDR.Project", "ProjectInspectionAssignmentGroup.ExpireDate", ComparisonOperator.GreaterThan, dtNow));
                DBOperativeCollection dbWhere = new DBOperativeCollection();
                // Each nest joins its two tests as alternatives, and the two nests must both hold.
                // With now at noon, a row effective yesterday and expiring tomorrow passes, while
                // one expiring exactly at noon fails, because the expire test is strictly greater
                // than now.
                dbWhere.Add(new IDOpNestCollection(dbEffective, Concatinator.AND, Concatinator.OR));
                dbWhere.Add(new IDOpNestCollection(dbExpire, Concatinator.AND, Concatinator.OR));
                // The pager starts as null and is filled by the select through the ref argument.
                this.DataSrc.Select_AsSingleTable(dbDataList, dbWhere, null, ref dsp);
             
                return dsp;
            }
            catch (Exception e)
            {

                // The error Result is built but cannot be returned; callers take the null as the
                // failure, an empty select being a pager with no rows.
                Result r = new Result(4031999, ResultSeverity.Error, e.Message, e);
                return null;
            }
        }
        #endregion
        /// <summary>
        /// Check if the given assignment group already exists.
        /// </summary>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            // bRecordFound starts false, so every early exit reports no match: a null component, a
            // failed load, or an exception. A null sAssignmentGroup throws at ToLower and is
            // caught below.
            Result result = Result.Success;
            bRecordFound = false;
            try
            {
                //  check if the record already exist
                IProjectInspectionAssignmentGroupCollection oPIAGCollection = (IProjectInspectionAssignmentGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectInspectionAssignmentGroupCollection", null, this.UserInfo);
                // If the component cannot be created, Success is returned with no match.
                if (oPIAGCollection != null)
                {
                    result = oPIAGCollection.LoadAssignmentGroupCollection();
                    // A success that carries the NoDataFound code means no group is in effect, so
                    // the loop is skipped.
                    if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
                    {
                        foreach (IProjectInspectionAssignmentGroup oPIAGStd in oPIAGCollection)
                        {
                            // Both sides are lowercased, so "Zone A" matches "zone a".
                            if (sAssignmentGroup.ToLower().CompareTo(oPIAGStd.AssignmentGroup.ToLower()) == 0)
                            {
                                bRecordFound = true;
                                // Stops at the first match, since one is enough to report the
                                // group as existing.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is added to whatever result the load had already returned.
                result = result + new Result(4031997, ResultSeverity.Error, ex.Message, ex);
            }
            return result;
        }

        #region Transactional Operations(Add,Update,Delete)

        /// <summary>
        /// If BeginTransaction fails, AddInternal never runs and that failure is returned as it is.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            result = BeginTransaction("AddProjInsAsgnGrp");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess == true)
                    {
                        // The commit's own result replaces the earlier success, so a failed commit
                        // is still reported.
                        result = CommitTransaction("AddProjInsAsgnGrp");
                    }
                    else
                    {
                        result = result + RollBackTransaction("AddProjInsAsgnGrp");
                    }

                }
                catch (Exception ex)
                {
                    // On an exception the transaction is rolled back first, and then error 2031 is
                    // appended.
                    result = result + RollBackTransaction("AddProjInsAsgnGrp");
                    result = result + new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;

        }

        /// <summary>
        /// Follows the same begin, commit or rollback pattern as Add, with its own transaction name
        /// and error 2032.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("UpdateProjInsAsgnGrp");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("UpdateProjInsAsgnGrp");
                    }
                    else
                    {
                        result = result + RollBackTransaction("UpdateProjInsAsgnGrp");
                    }

                }
                catch (Exception ex)
                {
                    result = result + RollBackTransaction("UpdateProjInsAsgnGrp");
                    result = result + new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;

        }

        /// <summary>
        /// Follows the same pattern again, with its own transaction name and error 2033.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("DeleteProjInsAsgnGrp");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess == true)
                    {
                        result = CommitTransaction("DeleteProjInsAsgnGrp");
                    }
                    else
                    {
                        result = result + RollBackTransaction("DeleteProjInsAsgnGrp");
                    }

                }
                catch (Exception ex)
                {
                    result = result + RollBackTransaction("DeleteProjInsAsgnGrp");
                    result = result + new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;

        }

        #endregion
    }
}
