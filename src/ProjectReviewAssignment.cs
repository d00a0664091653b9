/*
 * Models one project review assignment record and adds write and batch operations on top of its
 * base class. The record's add, update and delete are each wrapped in their own named transaction.
 * The batch methods open an outer transaction and reuse this one instance for every key in the
 * list: clear it, set the key, load the record, then change and save it or delete it. The
 * per-record save or delete opens its own named transaction inside the outer one. After a batch,
 * the object's fields hold whichever record was handled last. Two query methods report through an
 * out flag whether matching assignments exist.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
    [Serializable()]
    public class ProjectReviewAssignment : ProjectReviewAssignmentBase, IProjectReviewAssignment, ITransactable
    {
        #region Class Constructors

        /// <summary>
        /// Serialization constructor, which passes the stream state straight to the base; the class
        /// needs it because it is marked serializable.
        /// </summary>
        public ProjectReviewAssignment(SerializationInfo info, StreamingContext context) : base(info, context) { }       

        /// <summary>
        /// Parameterless class constructor
        /// </summary>
        public ProjectReviewAssignment() : base() { }
        #endregion

        /// <summary>
        /// Assignment area, stored upper-case
        /// </summary>
        public override string AssignmentArea
        {
            get
            {
                return base.AssignmentArea;
            }
            set
            {
                // The base assignment below runs for both null and non-null input. A null value
                // passes through unchanged, while "north" would be stored as "NORTH".
                string val = value;
                if (null != value)
                    val = value.ToUpper();
                    base.AssignmentArea = val;
            }
        }

        /// <summary>
        /// The method adds a record to the database based on the properties set in the business object.
        /// Before calling the Add method, the caller must verify that the object is valid
        /// (using IsValid) or handle any OperationErrors by examining availiable Result objects.
        /// </summary>
        /// <returns>ProjectReviewAssignment Result</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewAssignment()
        {
            Result oResult = Result.Success;

            // Calls the overridden Add, so the record is still written inside the
            // "AddProjRevAssgn" transaction; the initial Success value is always replaced.
            oResult = Add();

            return oResult;
        }

        /// <summary>
        ///The method updates a ProjectReviewAssignment record in the database based on the properties in the business object,
        ///matching the key property values.
        /// Before calling the Update method, the caller must verify that the object is valid
        /// (using IsValid) or handle any OperationErrors by examining availiable Result objects.
        /// </summary>
        /// <returns>ProjectReviewAssignment Result </returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewAssignment()
        {
            Result oResult = Result.Success;

            // Delegates to the overridden Update and its "UpdateProjRevAssgn" transaction.
            oResult = Update();

            return oResult;
        }

        /// <summary>
        /// The method removes a ProjectReviewAssignment record in the database that has key property values matching this business object.
        /// </summary>
        /// <returns>ProjectReviewAssignment Result </returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReviewAssignment()
        {
            Result oResult = Result.Success;

            // Delegates to the overridden Delete, which skips the database call when the key is
            // not positive.
            oResult = Delete();

            return oResult;
        }

        /// <summary>
        /// Deleting review assignment if key match - used in daily process
        /// </summary>
        /// <param name="oToBeDeletedList">arraylist of assignment key</param>
        public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
        {
            Result result = Result.Success;

            // This outer transaction is unnamed; if it cannot begin, its result is returned and no
            // key is processed.
            result = base.BeginTransaction();
            if (result.IsSuccess)
            {
                try
                {
                    foreach (Object oKey in oToBeDeletedList)
                    {
                        // Resetting the object first stops fields from the previously loaded key
                        // carrying into the next load.
                        result = this.Clear();
                        if (result.IsSuccess)
                        {
                            // Each list entry is converted to an int key through
                            // Converter.CastToInt.
                            this.AssignmentKey = Converter.CastToInt(oKey);

                            result = this.LoadByKey();
                            // A key with no matching row is skipped rather than treated as a
                            // failure, so stale keys do not abort the batch.
                            if (result.IsSuccess && !result.IsNoDataFound) // ignore NoDataFound warning
                            {
                                // Delete opens its own "DeleteProjRevAssgn" transaction inside the
                                // outer one.
                                result = this.Delete();
                            }

                            // The first failed clear, load or delete stops the loop, and the outer
                            // transaction is then rolled back.
                            if (result.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    // An empty list leaves result as Success, so an empty transaction is
                    // committed.
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction();
                    }
                    else
                    {
                        // += keeps the failure that stopped the loop and appends the rollback
                        // outcome, so the caller sees both.
                        result += base.RollBackTransaction();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception rolls back the outer transaction and adds a Fatal result
                    // carrying the exception message and object.
                    result += base.RollBackTransaction();
                    result += new Result(4034999, ResultSeverity.Fatal, ex.Message, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Reassign review assignment to a new reviewer
        /// </summary>
        /// <param name="oAssignmentKeyList">arraylist of assignment key</param>
        /// <param name="sNewReviewer">new reviewer</param>
        public Result ReassignReviewer(ArrayList oAssignmentKeyList, string sNewReviewer)
        {
            Result result = Result.Success;

             // Same per-key pattern as DeleteAssignmentByKey, under the transaction name
             // "ReassignReviewer". Begin, commit and rollback must all use the same name.
             result = base.BeginTransaction("ReassignReviewer");
             if (result.IsSuccess)
             {
                 try
                 {
                     foreach (Object oKey in oAssignmentKeyList)
                     {
                         result = this.Clear();
                         if (result.IsSuccess)
                         {
                             this.AssignmentKey = Converter.CastToInt(oKey);
                             result = this.LoadByKey();
                             if (result.IsSuccess && !result.IsNoDataFound) // ignore NoDataFound warning
                             {
                                 // Only the reviewer's EmployeeID is changed on the loaded record.
                                 // Update then saves it inside its own nested transaction.
                                 this.Reviewer.EmployeeID = sNewReviewer;
                                 result = this.Update();
                             }
                             // Stops at the first failed step so that nothing is committed from a
                             // partial batch.
                             if (result.HasFailed)
                             {
                                 break;
                             }
                         }
                     }

                     if (result.IsSuccess)
                     {
                         result = base.CommitTransaction("ReassignReviewer");
                     }
                     else
                     {
                         result += base.RollBackTransaction("ReassignReviewer");
                     }
                 }

                 catch (Exception ex)
                 {

                     result += base.RollBackTransaction("ReassignReviewer");
                     result += new Result(4034998, ResultSeverity.Fatal, ex.Message, ex);
                 }
             }
            return result;
        }

        /// <summary>
        /// Reassign review assignment to a new area
        /// </summary>
        /// <param name="oAssignmentKeyList">arraylist of assignment key</param>
        /// <param name="sArea">new area</param>
        public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
        {
            Result result = Result.Success;

            // Same per-key pattern as ReassignReviewer, under the transaction name "ReassignArea".
            result = base.BeginTransaction("ReassignArea");
            if (result.IsSuccess)
            {
                try
                {
                    foreach (Object oKey in oAssignmentKeyList)
                    {
                        result = this.Clear();
                        if (result.IsSuccess)
                        {
                            this.AssignmentKey = Converter.CastToInt(oKey);
                            result = this.LoadByKey();
                            if (result.IsSuccess && !result.IsNoDataFound) // ignore NoDataFound warning
                            {
                                // Goes through the AssignmentArea setter, so the new area is
                                // stored upper-cased.
                                this.AssignmentArea = sArea;
                                result = this.Update();
                            }
                            if (result.HasFailed)
                            {
                                break;
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("ReassignArea");
                    }
                    else
                    {
                        result += base.RollBackTransaction("ReassignArea");
                    }
                }

                catch (Exception ex)
                {

                    result += base.RollBackTransaction("ReassignArea");
                    // Uses the same result code as ReassignReviewer's exception path.
                    result += new Result(4034998, ResultSeverity.Fatal, ex.Message, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Check for assignment area
        /// </summary>
        /// <param name="nReviewTypeKey">Review Type Key</param>
        /// <param name="nAssignKey">Assignment Key</param>
        /// <param name="sAssignmentGroup">Assignment Group</param>
        /// <param name="sAssignmentArea">Assignment Area</param>
        /// <param name="bReviewerFound">OUT: boolean to indicate if there is exist data</param>
        public Result CheckAssignmentArea(int nReviewTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound)
        {
            Result result = Result.Success;

            // Starts as true, so a failed schema build, a failed query or an exception all leave
            // the caller seeing "found".
            bReviewerFound = true;

            try
            {
                // Only the assignment key column is selected, because the method needs just the
                // row count.
                DBOperativeCollection oQueryFields = new DBOperativeCollection();
                oQueryFields.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignment.AssignmentKey"));                

                DBOperativeCollection oQueryConditions = new DBOperativeCollection();
                // The query matches rows on review type key, assignment group and assignment area.
                oQueryConditions.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignment.ReviewType.ReviewTypeKey", ComparisonOperator.Equals, nReviewTypeKey));
                oQueryConditions.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equals, sAssignmentGroup));
                oQueryConditions.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignment.AssignmentArea", ComparisonOperator.Equals, sAssignmentArea));
                // The row's own key is excluded only when nAssignKey is above 1. With key 5, row 5
                // is ignored and the record cannot match itself; with key 0 or 1, no exclusion is
                // added.
                if (nAssignKey > 1)
                    oQueryConditions.Add(new IDOperativeByCommonID("CDR.Project", "ProjectReviewAssignment.AssignmentKey", ComparisonOperator.NotEquals, nAssignKey));
                

                DataSource oDataSource = new DataSource();
                DataSetPager oPager = null;
                // The schema loader comes from the current user's default data provider, the same
                // one used to initialise the data source below.
                SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema oSchema = null;


                // The schema is built from the assignment definition, then extended with its
                // AssignmentGroup and ReviewType parts, which the query conditions reference. Each
                // step runs only if the one before it succeeded.
                result = oSchemaLoader.GenerateSchemaByCommonID("CDR.Project", "ProjectReviewAssignment", ref oSchema);
                if (result.IsSuccess)
                    result = oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "ProjectReviewAssignment.AssignmentGroup", ref oSchema);

                if (result.IsSuccess)
                    result = oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "ProjectReviewAssignment.ReviewType", ref oSchema);

                if (result.IsSuccess)
                    result = oDataSource.Init(oSchema, this.UserInfo.UsersDefaultProvider);

                // On success the pager is filled through the ref argument; the row count is read
                // only in that case.
                if (result.IsSuccess)
                    result = oDataSource.Select_AsSingleTable(oQueryFields, oQueryConditions, ref oPager);               

                // Reports "not found" only when the query succeeded and returned zero rows.
                if (result.IsSuccess && oPager.Tables[0].Rows.Count == 0)
                    bReviewerFound = false;
            }
            catch (Exception ex)
            {
                result += new Result(4034996, ResultSeverity.Fatal, ex.Message, ex);
            }

            return result;
        }

        /// <summary>
        /// Check if assignment group in used
        /// </summary>
        /// <param name="sAssignmentGroupKey">Assignment Group</param>
        /// <param name="bRecordFound">OUT: boolean to indicate if there is exist data</param>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            Result result = Result.Success;

            // Starts as true, so a null component or a failed load leaves the caller seeing the
            // group as in use.
            bRecordFound = true;

            try
            {
                // The collection is created through ServerApplication.NewComponent, using its full
                // type name and this object's user info.
                IProjectReviewAssignmentCollection oProjectReviewAssign =
                    (IProjectReviewAssignmentCollection)ServerApplication.NewComponent(
                    typeof(Welririx.CDR.Project.ProjectReviewAssignmentCollection).FullName, null, this.UserInfo);

                // If no component comes back, the method returns Success with the flag still true.
                if (oProjectReviewAssign != null)
                {
                    // Sets the collection-level group filter; the count after Load then gives the
                    // number of assignments in that group.
                    oProjectReviewAssign.AssignmentGroup = sAssignmentGroupKey;
                    result = oProjectReviewAssign.Load();
                    if (result.IsSuccess && oProjectReviewAssign.Count == 0)
                        bRecordFound = false;
                }
            }
            catch (Exception ex)
            {
                result += new Result(4034996, ResultSeverity.Fatal, ex.Message, ex);
            }

            return result;
        }

        #region IProjectReviewAssignment Members

        #region OveridBaseMethods

        /// <summary>
        /// Add the database record based on this business object
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // Each write override uses its own transaction name, which must match in the commit
            // and rollback calls below.
            result = base.BeginTransaction("AddProjRevAssgn");

            if (result.IsSuccess)
            {
                try
                {
                    // AddInternal performs the insert. Its failure result is kept and the rollback
                    // outcome is appended to it.
                    result = base.AddInternal();
                    if (result.IsSuccess)
                        result = base.CommitTransaction("AddProjRevAssgn");
                    else
                        result += base.RollBackTransaction("AddProjRevAssgn");
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("AddProjRevAssgn");
                    // An exception rolls back and adds an Error-severity result with code 2031.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Update the database record based on this business object
        /// </summary>
        /// <returns>Result</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("UpdateProjRevAssgn");

            if (result.IsSuccess)
            {
                try
                {
                    // UpdateInternal writes the changed fields. Its result decides between commit
                    // and rollback.
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                        result = base.CommitTransaction("UpdateProjRevAssgn");
                    else
                        result += base.RollBackTransaction("UpdateProjRevAssgn");
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("UpdateProjRevAssgn");
                    // An exception rolls back and adds an Error-severity result with code 2032.
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Delete the database record based on this business object
        /// </summary>
        /// <returns>Result</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("DeleteProjRevAssgn");

            if (result.IsSuccess)
            {
                try
                {
                    // With a key of zero or less no delete is attempted. The result stays Success
                    // and an empty transaction is committed.
                    if (this.AssignmentKey > 0)
                    {
                        result = base.DeleteInternal();
                    }
                    if (result.IsSuccess)
                        result = base.CommitTransaction("DeleteProjRevAssgn");
                    else
                        result += base.RollBackTransaction("DeleteProjRevAssgn");
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("DeleteProjRevAssgn");
                    // An exception rolls back and adds an Error-severity result with code 2033.
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        #endregion


        #endregion

	}
}
