/*
 * Implements the review business object of a project application. It stores reviews through the
 * base AddInternal/UpdateInternal/DeleteInternal calls, each wrapped in a named transaction, and
 * records review results. A result either spawns a re-review that inherits the open problems,
 * closes the open problems, or just saves the review and then recalculates at-cost fees and moves
 * the application to its next state. Assignment, start and completion are written either through
 * Update or through narrow SQL UPDATEs on one table. Most paths load ReviewResult or
 * ProjectApplication first, then stamp the current user's employee and update the application's
 * last activity.
 */
using System;
using System.Text;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Extensions;

using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
    /// <summary>
	/// ProjReview Object
	/// </summary>
	[Serializable()]
    public class Review : ReviewBase, IReview, IGISComponent
    {
        /// <summary>
        /// Moniker passed to ServerApplication.NewComponent in AddReviewDetails to create each
        /// detail object.
        /// </summary>
        private const string ReviewDetailMoniker = "Welririx.CDR.Project.ReviewDetail";

        /// <summary>
        /// Deserialization constructor; hands the stored state to the base class and adds nothing
        /// of its own.
        /// </summary>
        public Review(System.Runtime.Serialization.SerializationInfo info,
                              System.Runtime.Serialization.StreamingContext context)
            : base( info,  context)
        {

        }

        public Review()
        {
        }

        /// <summary>
        /// Backing field for OverrideReviewDetailFlag; the property only reads and writes it, with
        /// no side effects.
        /// </summary>
        private bool m_OverrideReviewDetailFlag;
        public bool OverrideReviewDetailFlag
        {
            get
            {
                return m_OverrideReviewDetailFlag;
            }
            set
            {
                m_OverrideReviewDetailFlag = value;
            }

        }
        
        /// <summary>
        /// Runs the base child check first, then checks the review type against the application's
        /// type. The type check runs only when the type has a code other than a single space and
        /// the application type key is not 1. Its failure adds its own result plus error 3622995,
        /// on top of whatever the base check returned.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result reviewTypeResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", null, (UserInfo)UserInfo);
            // Example: an application type key of 1, a null ReviewType or a code of " " skips the
            // check, so reviewTypeResult stays Success and only the base result is returned.
            if(this.ReviewType != null && this.ReviewType.Code.CompareTo(" ") != 0 && 
                this.ProjectApplication != null && this.ProjectApplication.ApplicationType != null && this.ProjectApplication.ApplicationType.ApplicationTypeKey != 1)
            {
                // oReviewType now refers to this review's own ReviewType, so the next line sets
                // ApplicationType on that object itself before CheckInDatabase runs.
                oReviewType = this.ReviewType;
                oReviewType.ApplicationType = this.ProjectApplication.ApplicationType;
                reviewTypeResult = oReviewType.CheckInDatabase();
            }

            // On failure the result keeps the base outcome and gains both the type check's result
            // and the fixed message.
            if (!reviewTypeResult.IsSuccess)
                                {
                result =result.Add(reviewTypeResult);
                result = result.Add(new Result(3622995L, ResultSeverity.Error, "Review Type is not valid for the Application Type"));
                                }
                                else
                {
                    this.ReviewType = this.ReviewType;
                            }
            return result;
        }

        /// <summary>
        /// IsAssigned becomes true only when the trimmed AssignedTo.EmployeeID is non-empty, so an
        /// ID of " " counts as unassigned. Add and Update call this before writing, so the stored
        /// flag follows AssignedTo; AssignedTo and its EmployeeID must be non-null.
        /// </summary>
        private void ValidateFlags()
        {
            IsAssigned = (string.IsNullOrEmpty(AssignedTo.EmployeeID.Trim()) ? false : true);
        }

        /// <summary>
        /// Loads the review result and, only if a row was found, opens the "AutoRecordResult"
        /// transaction and branches on ResultAction. ReReview and ReviseProblem build a fresh
        /// object and hand it to the two-argument overload. Any other action updates this review,
        /// closes open problems with the auto-resolve code, recalculates fees, advances the
        /// application and updates its last activity. The outcome decides commit or rollback.
        /// </summary>
        public Result RecordReviewResult()
        {
            Result result = Result.Success;

            result = this.ReviewResult.LoadByKey();

            // A successful load that finds no row skips all work and returns the load result
            // unchanged.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = base.BeginTransaction("AutoRecordResult");
                
                if(result.IsSuccess)
                {
                    try
                    {
                        if (this.ReviewResult.ResultAction == ProjectReviewResultAction.ReReview)
                        {
                            // An empty new review; the two-argument overload fills it from this
                            // one via AddReReview and adds it.
                            IReview oReReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Project.Review", null, (UserInfo)UserInfo);
                            if (oReReview != null)
                            {
                                result = RecordReviewResult(oReReview, null);
                            }
                        }
                        else if (this.ReviewResult.ResultAction == ProjectReviewResultAction.ReviseProblem)
                        {
                            // This problem object is never saved; it only carries the auto-resolve
                            // code and the completion date into the overload, which uses them to
                            // close this review's open problems.
                            IReviewProblem oMergeProb = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewProblem", null, (UserInfo)UserInfo);
                            if (oMergeProb != null)
                            {
                                oMergeProb.Resolution.Code = this.ReviewResult.AutoResolveProblem.Code;
                                oMergeProb.ResolutionDate = this.CompletedDateTime;
                                result = RecordReviewResult(null, oMergeProb);
                            }
                        }
                        else
                        {
                            result = this.Update();
                            
                            // CloseAllOpenProblems does nothing when the auto-resolve code is
                            // null, empty or " ", so a blank code leaves problems open but does
                            // not fail.
                            result += CloseAllOpenProblems(this.ReviewResult.AutoResolveProblem.Code, this.CompletedDateTime);

                            if (result.IsSuccess)
{
                              // Fees are recalculated only after the update and problem closing
                              // succeeded, and the application's next state is processed only
                              // after the fees succeeded.
                              result += CheckAddAtCostFees();
                              if (result.IsSuccess)
{
                                 result += ProjectApplication.ProcessNextState();
            }

                                if (result.IsSuccess)
{
                                  result = this.ProjectApplication.UpdateLastActivityForApplication();
                }
                            }
                        }

                        // Commit or rollback of "AutoRecordResult" is decided by the combined
                        // result of every step above.
                        if (result.IsSuccess)
                        {
                            base.CommitTransaction("AutoRecordResult");
                        }
                        else
            {
                            base.RollBackTransaction("AutoRecordResult");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception rolls back and replaces the result with error 3622998
                        // carrying only the exception message.
                        base.RollBackTransaction("AutoRecordResult");
                        result = new Result(3622998L, ex.Message);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the review result and proceeds only when a row exists. Fills ResultBy when it is
        /// blank, then saves this review inside "RecordReviewResult". For ReReview it adds
        /// oReReview as the follow-up review and closes this review's open problems. For
        /// ReviseProblem it closes them with oProblem's code and date. Then it updates last
        /// activity, recalculates at-cost fees and processes the application's next state.
        /// </summary>
        public Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem)
        {
            Result result = Result.Success;

            result = this.ReviewResult.LoadByKey();

            if (result.IsSuccess && !result.IsNoDataFound)
            {
                if (oReReview != null)
                {
                    // Year > 1 means ResultDateTime differs from DateTime.MinValue (year 1), so
                    // only a re-review that already has a result date gets the current employee as
                    // ResultBy.
                    if (oReReview.ResultDateTime.Year > 1)
                    {
                        oReReview.ResultBy = UserInfo.Employee;
                        
                    }
                }

                // Both a single space and an empty ID count as "no result recorder", and either is
                // replaced by the current user's employee ID.
                if (this.ResultBy.EmployeeID.CompareTo(" ") == 0 ||
                    this.ResultBy.EmployeeID.Length <= 0)
                {
                    this.ResultBy.EmployeeID = UserInfo.Employee.EmployeeID;
                }

                // The transaction result is added to the load result, so a failed BeginTransaction
                // skips the whole block.
                result += base.BeginTransaction("RecordReviewResult");
                if (result.IsSuccess)
                {
                    try
                    {
                        result = this.Update();
                        if (result.IsSuccess)
                        {
                            if (this.ReviewResult.ResultAction == ProjectReviewResultAction.ReReview)
                            {
                                // Picks the code used to close this review's open problems and
                                // whether they transfer. Example: auto-resolve code "AR" gives
                                // "AR" with transfer false, so AddReReview copies no problems. A
                                // code of "   " trims to empty, so "Transfer" is used with
                                // transfer true, and the open problems are copied onto the
                                // re-review.
                                string sResolutionCode = "";
                                bool bResolutionTransfer = false;
                                // The completion date is captured here and later becomes the
                                // resolution date of every closed problem.
                                DateTime dateResolvedDtTm = CompletedDateTime;

                                if (!string.IsNullOrEmpty(ReviewResult.AutoResolveProblem.Code.Trim()))
                                {
                                    sResolutionCode = ReviewResult.AutoResolveProblem.Code;
                                }
                                if (string.IsNullOrEmpty(sResolutionCode.Trim()))
                                {
                                    sResolutionCode = "Transfer";
                                    bResolutionTransfer = true;
                                }

                                if (oReReview != null)
                                {
                                    // Adds the re-review with this review as source. AddReReview
                                    // acts only if this review has a result code, is the relevant
                                    // review and its action is ReReview; otherwise it just returns
                                    // the project load result.
                                    result = oReReview.AddReReview(this.ProjectApplication, this, bResolutionTransfer);
            }

                                if (result.IsSuccess)
            {
                                    // Problems are closed after AddReReview, so any copies on the
                                    // new review stay open while the originals on this review are
                                    // resolved.
                                    result += CloseAllOpenProblems(sResolutionCode, dateResolvedDtTm);
                }
                            }
                            else if (this.ReviewResult.ResultAction == ProjectReviewResultAction.ReviseProblem &&
                                            oProblem != null && this.GetOpenProblemCount() > 0)
                            {
                                result = this.CloseAllOpenProblems(oProblem.Resolution.Code, oProblem.ResolutionDate);
                            }

                            // Last activity is updated even when the ReviewResult action matched
                            // neither branch. Fees and the next state follow only if everything so
                            // far succeeded.
                            result += this.ProjectApplication.UpdateLastActivityForApplication();
                            if (result.IsSuccess)
                            {
                                if (result.IsSuccess)
                {
                                    result += CheckAddAtCostFees();
                                    if (result.IsSuccess)
                    {
                                       result += ProjectApplication.ProcessNextState();
                    }
                                }
                            }
                        }

                        if (result.IsSuccess)
                        {
                            // The commit or rollback result is added to the outcome, so a failing
                            // commit shows up in the returned result.
                            result += base.CommitTransaction("RecordReviewResult");
                        }
                        else
                        {
                            result += base.RollBackTransaction("RecordReviewResult");
                        }
                    }
                    catch (Exception ex)
                    {
                            // On exception the rollback result replaces everything so far, then a
                            // critical 3622998 error with the exception is appended.
                            result = base.RollBackTransaction("RecordReviewResult");
                        result += new Result(3622998L, ResultSeverity.Critical, "An error occur during record review result. " + ex.Message, ex);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Merges oReview's values onto this review, then records the result. Every problem of
        /// oReview is added to this review's collection with ReviewProblemKey set to 1. Each other
        /// field is copied only when oReview has a value: dates later than DateTime.MinValue,
        /// employee IDs not null or whitespace, a non-empty result code, positive actual time.
        /// Otherwise this review keeps its own value. oReview must be non-null.
        /// </summary>
        public Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, bool bAutoResolve, bool bReReview)
        {
            Result result = Result.Success;

            ProcessCollectionsRecursively = true;

            foreach (IReviewProblem problem in oReview.ReviewProblems)
            {
                problem.ReviewProblemKey = 1;
                ReviewProblems.Add(problem);
            }
            if (oReview.StartDateTime > DateTime.MinValue)
            {
                StartDateTime = oReview.StartDateTime;
            }
            if (!string.IsNullOrWhiteSpace(oReview.StartedBy.EmployeeID))
            {
                StartedBy.EmployeeID = oReview.StartedBy.EmployeeID;
            }
            if (oReview.CompletedDateTime > DateTime.MinValue)
            {
                CompletedDateTime = oReview.CompletedDateTime;
            }
            if (!string.IsNullOrWhiteSpace(oReview.CompletedBy.EmployeeID))
            {
                CompletedBy.EmployeeID = oReview.CompletedBy.EmployeeID;
            }
            if (oReview.ReviewResult.Code.Length > 0)
            {
                ReviewResult.Code = oReview.ReviewResult.Code;
            }
            if (oReview.ResultDateTime > DateTime.MinValue)
            {
                ResultDateTime = oReview.ResultDateTime;
            }
            if (!string.IsNullOrWhiteSpace(oReview.ResultBy.EmployeeID))
            {
                ResultBy.EmployeeID = oReview.ResultBy.EmployeeID;
            }
            if (oReview.ActualTime > 0)
            {
                ActualTime = oReview.ActualTime;
            }
            
            // Either flag sends the caller's re-review and problem to the two-argument overload.
            // Otherwise the parameterless overload builds its own re-review or problem from the
            // loaded ReviewResult.
            if (bAutoResolve || bReReview)
            {
                result = RecordReviewResult(oReReview, oProblem);
            }
            else
            {
                result = RecordReviewResult();
            }

            return result;
        }

        /// <summary>
        /// Always sets Department in memory, even to null. It persists only when the department has
        /// a code other than a single space, by saving this review and the application's last
        /// activity in the "AssignDepartment" transaction. A null or blank department returns
        /// Success without writing.
        /// </summary>
        public Result AssignDepartment(IDepartment oDepartment)
        {
            Result result = Result.Success;

            this.Department = oDepartment;
            if (oDepartment != null && oDepartment.Code.CompareTo(" ") != 0)
            {                
                // BeginTransaction sits inside the try, so an exception there also triggers a
                // rollback and a critical 3622998 error.
                try
                {
                    result = base.BeginTransaction("AssignDepartment");
                    if (result.IsSuccess)
                    {
                        result = this.Update();
                        if (result.IsSuccess)
                        {
                            result = this.ProjectApplication.UpdateLastActivityForApplication();
                        }

                        if (result.IsSuccess)
                        {
                            result = base.CommitTransaction("AssignDepartment");
                        }
                        else
                        {
                            result += base.RollBackTransaction("AssignDepartment");
                        }
                    }
                }
                catch (Exception ex)
                {
                    result += base.RollBackTransaction("AssignDepartment");
                    result += new Result(3622998L, ResultSeverity.Critical, "An error occur during assign department", ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the "BeforeAssignReview" agency events first; if they fail, nothing is assigned or
        /// saved and the after events are skipped. Otherwise it sets the assignee, saves the review
        /// and the application's last activity in the "AssignReview" transaction, and then runs
        /// "AfterAssignReview". Both event calls share newResult by reference.
        /// </summary>
        public Result AssignReview(Welririx.Resources.IEmployee oAssignedTo)
        {
            Result result = Result.Success;
            object newResult = null;
            result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignReview", base.UserInfo, ref newResult, new object[] {this} );

            if (result.IsSuccess)
            {
                this.AssignedTo = oAssignedTo;
                // Example: an employee with ID " " or an empty ID, or a null employee, sets
                // IsAssigned to false; Update's ValidateFlags then recomputes the flag from the
                // trimmed ID before writing.
                if (oAssignedTo != null && oAssignedTo.EmployeeID.Length > 0 && oAssignedTo.EmployeeID.CompareTo(" ") != 0)
                {
                    IsAssigned = true;
                }
                else
                {
                    IsAssigned = false;
                }
                
                result = base.BeginTransaction("AssignReview");
                if (result.IsSuccess)
                {
                    try
                    {
                        result = Update();
                        if (result.IsSuccess)
                        {
                            result += this.ProjectApplication.UpdateLastActivityForApplication();
                        }

                        if (result.IsSuccess)
                        {
                            result += base.CommitTransaction("AssignReview");
                        }
                        else
                        {
                            result += base.RollBackTransaction("AssignReview");
                        }
                    }
                    catch (Exception ex)
                    {
                        result = base.RollBackTransaction("AssignReview");
                        result += new Result(3622998L, ResultSeverity.Critical, "An error occur during review update", ex);
                    }
                }
            }
            if (result.IsSuccess)
            {
                // The after-event result replaces the save result, so what is returned is the
                // outcome of the after events.
                result = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignReview", base.UserInfo, ref newResult, new object[] { this });
            }
            return result;
        }

        /// <summary>
        /// Copies the source's open problems by default.
        /// </summary>
        public Result AddReReview(IProjectApplication oProj, IReview oSrcReview)
        {
            return AddReReview(oProj, oSrcReview, true);
        }
        /// <summary>
        /// Loads oProj if given, but the new review takes its application from the source in
        /// PerformReReviewOnSource. The re-review is created only when the source has a result code
        /// that is neither empty nor " ", is the relevant review, and has ReReview as its result
        /// action. Otherwise the load result is returned with nothing added.
        /// </summary>
        public Result AddReReview(IProjectApplication oProj, IReview oSrcReview, bool bTransferOpenCode)
        {
            Result result = Result.Success;

            if (oProj != null)
            {
                result = oProj.LoadByKey();
            }

            if (result.IsSuccess && 
                oSrcReview.ReviewResult.Code.Length > 0 && oSrcReview.ReviewResult.Code.CompareTo(" ") != 0 &&
                oSrcReview.IsRelevantReview && 
                oSrcReview.ReviewResult.ResultAction == ProjectReviewResultAction.ReReview)
            {
                result = PerformReReviewOnSource(oSrcReview, bTransferOpenCode);
            }

            return result;
        }

        /// <summary>
        /// Builds this review as the follow-up of oSrcReview, with the same type and application,
        /// and sets IssuedBy and the assignee. It marks this review as the relevant one, demotes
        /// the previously relevant review, optionally copies the open problems, and finally inserts
        /// it through Add.
        /// </summary>
        private Result PerformReReviewOnSource(IReview oSrcReview, bool bTransferOpenCode)
        {
            Result result = Result.Success;

            this.ReviewType = oSrcReview.ReviewType;
            this.ProjectApplication = oSrcReview.ProjectApplication;
            // Year > 1 means the issued date is set; only then is the current employee recorded as
            // IssuedBy.
            if (this.IssuedDateTime.Year > 1)
            {
                this.IssuedBy = base.UserInfo.Employee;
            }
            if (this.AssignedTo != null && this.AssignedTo.EmployeeID.Length > 0 && this.AssignedTo.EmployeeID.CompareTo(" ") != 0)
            {
                IsAssigned = true;
            }
            else
            {
                IEmployee objEmployee;
                // With no usable assignee, the application is asked for a reviewer; one is
                // accepted only on success with a non-empty ID that is not " ".
                result = this.ProjectApplication.GetAssignedReviewer(this, out objEmployee);
                if( result.IsSuccess &&
                    objEmployee != null && objEmployee.EmployeeID.Length > 0 && objEmployee.EmployeeID != " ")
                {
                    AssignedTo = objEmployee;
                    IsAssigned = true;
                }
                else
                {
                    IsAssigned = false;
                }
            }

            // The new review starts as number 1; SwitchAnyOtherRelevantReviewStatus raises the
            // number when another relevant review of the type exists.
            this.IsComputerGenerated = false;
            IsRelevantReview = true;
            ReviewTypeNumber = 1;
            IsGeneratedBasedOnResult = true;

            // Runs before Add so the adjusted ReviewTypeNumber is part of the inserted row; a
            // failure here skips copying and the insert.
            result = SwitchAnyOtherRelevantReviewStatus(oSrcReview);

            if (result.IsSuccess)
            {
                if (bTransferOpenCode)
                {
                    result = CopyOpenCodeViolations(oSrcReview);
                }

                if (result.IsSuccess)
                {
                    // Add also computes the due date, adds review details and links a plan copy
                    // for the new review.
                    result = this.Add();
                }
            }

            return result;
        }

        /// <summary>
        /// Copies each open problem of the source into a new problem on this review. A problem is
        /// open when its Resolution is null or its code is exactly " ", the same test as
        /// GetOpenProblemCount. Only the violation, recorder, recorded date, version and comments
        /// are copied, so the copies start unresolved. A source with no open problems leaves
        /// everything untouched.
        /// </summary>
        private Result CopyOpenCodeViolations(IReview oSrcReview)
        {
            Result result = Result.Success;
            if (oSrcReview.GetOpenProblemCount() > 0)
            {
                IReviewProblem oProb;

                foreach (IReviewProblem oSrcReviewProb in oSrcReview.ReviewProblems)
                {
                    if (oSrcReviewProb.Resolution == null || (oSrcReviewProb.Resolution != null && oSrcReviewProb.Resolution.Code.CompareTo(" ") == 0))
                    {
                        oProb = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewProblem", null, (UserInfo)UserInfo);
                        if (oProb != null)
                        {
                            oProb.CodeViolation = oSrcReviewProb.CodeViolation;
                            oProb.RecordedBy = oSrcReviewProb.RecordedBy;
                            oProb.RecordedDate = oSrcReviewProb.RecordedDate;
                            oProb.RecordedVersion = oSrcReviewProb.RecordedVersion;
                            oProb.Comments = oSrcReviewProb.Comments;
                            ReviewProblems.Add(oProb);
                        }
                    }
                }
                ProcessCollectionsRecursively = true;
            }

            return result;
        }

        /// <summary>
        /// Finds the application's current relevant review of this review's type. When one exists
        /// with ReviewKey &gt; 1, it gets the next ReviewTypeNumber and the old one stops being
        /// relevant and is saved. Example: an old relevant review numbered 2 makes this one 3.
        /// </summary>
        private Result SwitchAnyOtherRelevantReviewStatus(IReview oSrcReview)
        {
            Result result = Result.Success;
            IReview oOtherRelevantReview = null;

            ProjectApplication.GetRelevantReview(this.ReviewType.ReviewTypeKey, out oOtherRelevantReview);

            if(oOtherRelevantReview != null && oOtherRelevantReview.ReviewKey > 1)
            {
                // When the relevant review is the source itself, the source instance is used
                // instead, so the IsRelevantReview change and the Update go through the object the
                // caller holds.
                if (oOtherRelevantReview.ReviewKey == oSrcReview.ReviewKey)
                {
                    oOtherRelevantReview = oSrcReview;
                }

                ReviewTypeNumber = Converter.CastToInt(oOtherRelevantReview.ReviewTypeNumber + 1);
                oOtherRelevantReview.IsRelevantReview = false;
                result = oOtherRelevantReview.Update();
            }

            return result;
        }

        /// <summary>
        /// Counts open problems in the in-memory ReviewProblems collection (Resolution null or code
        /// " "); it does not reload from the database.
        /// </summary>
        public uint GetOpenProblemCount()
        {
            uint nOpenProblems = 0;

            foreach (IReviewProblem oProb in ReviewProblems)
            {
                if (oProb.Resolution == null || (oProb.Resolution != null && oProb.Resolution.Code.CompareTo(" ") == 0))
                {
                    nOpenProblems++;
                }
            }

            return nOpenProblems;
        }

        /// <summary>
        /// Gives every open problem the resolution code, date and current employee, saving each
        /// one. A null, empty or " " code, or no open problems, returns Success without changes.
        /// The loop stops at the first failed save and returns that failure; earlier saves stay,
        /// and the callers' transactions decide whether they are rolled back.
        /// </summary>
        public Result CloseAllOpenProblems(string sResolutionCode, DateTime dtResolvedDtTm)
        {
            Result result = Result.Success;
            
            if (sResolutionCode != null && sResolutionCode.Length != 0 &&
                sResolutionCode.CompareTo(" ") != 0 && GetOpenProblemCount() > 0)
            {
                foreach (IReviewProblem oProb in ReviewProblems)
                {
                    if (oProb.Resolution == null || (oProb.Resolution != null && oProb.Resolution.Code.CompareTo(" ") == 0))
                    {
                        oProb.Resolution.Code = sResolutionCode;
                        oProb.ResolutionDate = dtResolvedDtTm;
                        oProb.ResolvedBy = UserInfo.Employee;                     
                        result = oProb.Update();

                        if (result.HasFailed)
                        {
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adds one detail per detail type of the review type that is active now and whose optional
        /// condition allows it. Each detail is saved and appended to ReviewDetails. The first
        /// failed result stops the loop and is returned.
        /// </summary>
        public Result AddReviewDetails()
        {
            Result result = Result.Success;
            bool bOkToAdd = true;
            object objRet;
            IReviewDetail oReviewDetail;

            //Add ReviewDetails with conditions
            foreach (IReviewDetailType oDetType in this.ReviewType.ReviewDetailTypes)
            {
              bOkToAdd = true;
              // Activity window: an unset (MinValue) date is open-ended, otherwise now must be
              // after EffectiveDate and before ExpireDate. Example: an expire date of yesterday
              // sets bOkToAdd false.
              if (oDetType.EffectiveDate == DateTime.MinValue || oDetType.EffectiveDate < ServerApplication.GetDateNow())
                {
                if (oDetType.ExpireDate == DateTime.MinValue || oDetType.ExpireDate > ServerApplication.GetDateNow())
                    {
                    // A condition is evaluated only for handler keys above 1; the handler receives
                    // the project application.
                    if (oDetType.AddOnConditionFormula.HandlerKey > 1)
                        {
                        result = ServerApplication.InvokeSpecificEvent(oDetType.AddOnConditionFormula.HandlerKey, UserInfo, out objRet, this.ProjectApplication);

                        // Only an exact Boolean return decides the outcome. A null or non-Boolean
                        // value keeps bOkToAdd true, while a failed call leaves result failed, so
                        // the detail is not added.
                        if (result.IsSuccess && objRet != null && objRet.GetType() == typeof(Boolean))
                            {
                            bOkToAdd = (bool)objRet;
                        }
                    }
                }
                else
                {
                    bOkToAdd = false;
                }
              }
              else
              {
                bOkToAdd = false;
              }

              if (bOkToAdd)
                {
                oReviewDetail = (IReviewDetail)ServerApplication.NewComponent(ReviewDetailMoniker, null, (UserInfo)UserInfo);
                  if (oReviewDetail != null)
                  {
                  oReviewDetail.Review = this;
                  oReviewDetail.ReviewDetailType = oDetType;
                    if (result.IsSuccess)
                    {
                        if (bOkToAdd)
                        {
                            // The detail is saved first and then added to the in-memory
                            // collection; both results accumulate.
                            result += oReviewDetail.Add();
                        
                            result += ReviewDetails.Add(oReviewDetail);                            
                        }
                    }

                    if (result.HasFailed)
                    {
                        break;
                    }
                  }                    
                }
            }

            return result;
        }

        /// <summary>
        /// Delegates directly to AddReviewDetails.
        /// </summary>
        public Result AddReviewDetailsWithOverride()
        {
            Result result = Result.Success;

            result = AddReviewDetails();

            return result;
        }

        /// <summary>
        /// Checks dates only when a completed date is set. The start date must then be set, and the
        /// completed date must not be earlier. Example: start on the 10th, completed on the 9th
        /// adds error 3622996. Problems are returned as errors, never thrown.
        /// </summary>
        public Result DataValidation()
        {
            Result result = Result.Success;

            if (this.CompletedDateTime != NullDefault.DateTimeDefault)
            {
                if (this.StartDateTime == NullDefault.DateTimeDefault)
                {
                    result = result.Add( 3622997, ResultSeverity.Error, "Start Date is required if Completed Date is entered");
                }
                else if( CompletedDateTime.CompareTo(StartDateTime) < 0 )
                {
                    result = result.Add( 3622996, ResultSeverity.Error, "Completed Date must be on or after the Start Date");
                }
            }

            return result;
        }

        /// <summary>
        /// The due date counts from the issued date if set, else from today, and adds
        /// ReviewType.DueByDays. These are business days via the AddBusinessDays extension when
        /// IsDueOnWorkDays is set, else calendar days. Example: issued on the 1st with 10 calendar
        /// days gives the 11th. With no type or DueByDays &lt;= 0, DueDate is left untouched; the
        /// result is always Success.
        /// </summary>
        public Result CalculateDueDate()
        {
            Result result = Result.Success;
            DateTime currDate = ServerApplication.GetDateNow();
            DateTime dueDate = NullDefault.DateTimeDefault;

            if (this.IssuedDateTime != NullDefault.DateTimeDefault)
            {
                currDate = this.IssuedDateTime;
            }
            if (this.ReviewType != null && this.ReviewType.DueByDays > 0)
            {
                if( this.ReviewType.IsDueOnWorkDays )
                {
                    dueDate = currDate.AddBusinessDays(this.ReviewType.DueByDays);
                }
                else
                {
                    dueDate = currDate.AddDays(this.ReviewType.DueByDays);
                }
                this.DueDate = dueDate;
            }

            return result;
        }

        /// <summary>
        /// Marks the review assigned whenever AssignedTo is non-null, without checking its employee
        /// ID. It writes only the assigned flag and modifier through UpdateAssign's direct SQL,
        /// bypassing Update, ValidateFlags and any transaction. A failure becomes a generic 3622998
        /// error and the underlying result is dropped.
        /// </summary>
        public Result AssignReview()
        {
            Result result = Result.Success;

            if (this.AssignedTo != null)
            {
                this.IsAssigned = true;
                //Update the last modified by
                this.LastModifiedBy = base.UserInfo.UserName;
                if (this.UpdateAssign().HasFailed)
                {
                    result = result.Add( 3622998, ResultSeverity.Error, "An error occurred when updating Review");
                }
            }
            
            return result;
        }

        /// <summary>
        /// Acts only when a start date is set. UpdateStart writes just the STARTED flag and
        /// modifier columns, so the start date itself must be saved by another path.
        /// </summary>
        public Result StartReview()
        {
            Result result = Result.Success;

            if(this.StartDateTime != NullDefault.DateTimeDefault)
            {
                this.IsReviewStarted = true;
                //Update the last modified by
                this.LastModifiedBy = base.UserInfo.UserName;
                if (this.UpdateStart().HasFailed)
                {
                    result = result.Add( 3622998, ResultSeverity.Error, "An error occurred when updating Review");
                }
            }

            return result;
        }

        /// <summary>
        /// Defaults the result date to now and ResultBy to the current employee when they are
        /// blank, then writes only those columns through UpdateResult. ResultBy.EmployeeID must be
        /// non-null because it is trimmed.
        /// </summary>
        public Result CompleteReview()
        {
            Result result = Result.Success;
            
            if (this.ResultDateTime == NullDefault.DateTimeDefault)
            {
                this.ResultDateTime = ServerApplication.GetDateNow();
            }
            if (this.ResultBy.EmployeeID.Trim().CompareTo("") == 0)
            {
                this.ResultBy.EmployeeID = base.UserInfo.Employee.EmployeeID;
            }

            //Update the last modified by
            this.LastModifiedBy = base.UserInfo.UserName;
            if(this.UpdateResult().HasFailed)
            {
                result = result.Add( 3622998, ResultSeverity.Error, "An error occurred when updating Review");
            }
            
            return result;
        }

        /// <summary>
        /// Writes the assigned flag as "Y" or "N", plus modifier and time, to the row keyed by
        /// ReviewKey with parameterised SQL. LastModifiedDateTime is sent as it stands; this method
        /// does not set it. A null LastModifiedBy is sent as an empty string.
        /// </summary>
        public Result UpdateAssign()
        {
            Result result = Result.Success;

            string sAssigned = "";
            if (IsAssigned)
            {
                sAssigned = "Y";
            }
            else
            {
                sAssigned = "N";
            }

            string sSQLstring = "UPDATE [DBTOWNER].APPROJACT SET " +
                                            "ASSIGNED = @ASSIGNED, MODBY = @MODBY, MODDTTM = @MODDTTM" +
                                            " WHERE APPROJACTKEY = @APPROJACTKEY";

            DBParameterCollection parameters = new DBParameterCollection();

            parameters.Add(new DBParameter("@ASSIGNED", sAssigned));
            parameters.Add(new DBParameter("@MODBY", LastModifiedBy ?? string.Empty));
            parameters.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
            parameters.Add(new DBParameter("@APPROJACTKEY", this.ReviewKey));

            result = DataServices.ExecSQLNonSelect(base.DataSrc.Provider, sSQLstring, parameters);
            
            return result;
        }

        /// <summary>
        /// Same pattern as UpdateAssign, for the STARTED flag.
        /// </summary>
        public Result UpdateStart()
        {
            Result result = Result.Success;
            
            string sStarted = "";
            if (IsReviewStarted)
            {
                sStarted = "Y";
            }
            else
            {
                sStarted = "N";
            }

            string sSQLstring = "UPDATE [DBTOWNER].APPROJACT SET " +
                                            "STARTED = @STARTED, MODBY = @MODBY, MODDTTM = @MODDTTM" +
                                            " WHERE APPROJACTKEY = @APPROJACTKEY";

            DBParameterCollection parameters = new DBParameterCollection();

            parameters.Add(new DBParameter("@STARTED", sStarted));
            parameters.Add(new DBParameter("@MODBY", LastModifiedBy ?? string.Empty));
            parameters.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
            parameters.Add(new DBParameter("@APPROJACTKEY", this.ReviewKey));

            result = DataServices.ExecSQLNonSelect(base.DataSrc.Provider, sSQLstring, parameters);

            return result;
        }

        /// <summary>
        /// Writes the result recorder and date plus modifier fields for this ReviewKey; RESULTBY
        /// takes Convert.ToString of the ResultBy object.
        /// </summary>
        public Result UpdateResult()
        {
            Result result = Result.Success;

            string sSQLstring = "UPDATE [DBTOWNER].APPROJACT SET " +
                                            "RESULTBY = @RESULTBY" +
                                            ", RESULTDTTM = @RESULTDTTM" +
                                            ", MODBY = @MODBY, MODDTTM = @MODDTTM" +
                                            " WHERE APPROJACTKEY = @APPROJACTKEY";

            DBParameterCollection parameters = new DBParameterCollection();

            parameters.Add(new DBParameter("@RESULTBY", Convert.ToString(ResultBy)));
            parameters.Add(new DBParameter("@RESULTDTTM", ResultDateTime));
            parameters.Add(new DBParameter("@MODBY", LastModifiedBy ?? string.Empty));
            parameters.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
            parameters.Add(new DBParameter("@APPROJACTKEY", this.ReviewKey));

            result = DataServices.ExecSQLNonSelect(base.DataSrc.Provider, sSQLstring, parameters);

            return result;
        }

        /// <summary>
        /// Add already adds review details and the plan copy link, so this is a plain Add.
        /// </summary>
        public Result AddWithDtls()
        {
            Result result = Result.Success;
            
            result = this.Add();
            
            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReview()
        {
            Result result = Result.Success;
            result = this.Delete();

            return result;
        }

        /// <summary>
        /// Reloads the project application by key, then recalculates its at-cost fees for the
        /// review fee type. With no project application it returns Success without doing anything.
        /// </summary>
        public Result CheckAddAtCostFees()
        {
            Result result = Result.Success;

            if (this.ProjectApplication != null)
            {
                result = this.ProjectApplication.LoadByKey();

                if (result.IsSuccess)
                {
                    result = ProjectApplication.UpdateAllAtCostFees(FeeTypeUsedFor.Review);
                }
            }

            return result;
        }

        #region IGISComponent Members

        /// <summary>
        /// All three coordinates come from the project application's address, so ProjectApplication
        /// and its Address must be loaded.
        /// </summary>
        public double GPSXCoordinate
        {
            get { return ProjectApplication.Address.GPSXCoordinate; }
        }

        public double GPSYCoordinate
        {
            get { return ProjectApplication.Address.GPSYCoordinate; }
        }

        public double GPSZCoordinate
        {
            get { return ProjectApplication.Address.GPSZCoordinate; }
        }

        /// <summary>
        /// Fixed constants; nothing is computed from the review or its address.
        /// </summary>
        public double GPSFromDistance
        {
            get { return 8.988465674311579e+307; }
        }

        public double GPSToDistance
        {
            get { return -8.988465674311579e+307; }
        }

        public double GPSOffset
        {
            get { return -8.988465674311579e+307; }
        }

        /// <summary>
        /// Builds GIS text by format ID. Both label formats give "Review # {key}", plus " - " and
        /// the ReviewType's string form when the type code is non-empty; example: key 42 gives
        /// "Review # 42 - " followed by the type text. Icon, sub-type and unknown IDs return an
        /// empty string. "GISSearchStreet" and "PostalCodeNoTrail" throw NotSupportedException.
        /// </summary>
        public string GISToString(string FormatID)
        {
            StringBuilder output = new StringBuilder();
            switch (FormatID)
            {
                case ("GISIcon"):
                    output.AppendFormat("");
                    break;
                case ("GISLabelOneLine"):
                case ("GISLabelTwoLine"):
                    output.AppendFormat("Review # {0}", this.ReviewKey.ToString());
                    if (ReviewType.Code.Length > 0)
                    {
                        output.AppendFormat(" - {0}", this.ReviewType);
                    }
                    break;
                case ("SubType"):
                case ("SubTypeDesc"):
                    output.AppendFormat("");
                    break;
                case ("GISSearchStreet"):
                case ("PostalCodeNoTrail"):
                    throw new NotSupportedException();
            }
            return output.ToString();
        }

        /// <summary>
        /// Names ProjectApplication as the property used to locate the review, matching where the
        /// coordinates come from.
        /// </summary>
        public string LocateProperty
        {
            get { return "ProjectApplication"; }
        }

        public string[] LocatingProperties
        {
            get { return new[] { "ProjectApplication" }; }
        }

        #endregion

        /// <summary>
        /// Inserts the review in transaction "A_1092_3622". It fills the due date when unset,
        /// normalises the flags and the started/completed stamps, and calls AddInternal. Then it
        /// adds the review details and links the plan copy whose number matches the review type's
        /// PlanCopyNumber. Any failure rolls everything back; an exception adds fatal error 2031.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;
            Result transresult = Result.Success;

            transresult = base.BeginTransaction("A_1092_3622");

            if (transresult.IsSuccess)
            {
                try
                {
                    // Only an unset due date (MinValue or earlier) is calculated; a date set by
                    // the caller is kept.
                    if (this.DueDate <= DateTime.MinValue)
                    {
                        result = CalculateDueDate();
                    }
                    if (result.IsSuccess)
                    {
                        // Both run before AddInternal so IsAssigned and the StartedBy/CompletedBy
                        // stamps are part of the inserted row.
                        ValidateFlags();
                        CheckIfStartedOrCompleted();
                        result = base.AddInternal();
                    }
                    if (result.IsSuccess)
                    {
                        //Add ReviewDetails
                        result += AddReviewDetails();

                        //Add PlanCopyReview
                        if (result.IsSuccess)
                        {
                            IPlanCopyCollection allPlanCopies = ServerApplication.NewComponent<IPlanCopyCollection>();
                            if (allPlanCopies != null)
                            {
                                allPlanCopies.ProjectApplication = this.ProjectApplication.ProjectApplicationKey;
                                result += allPlanCopies.Load();

                                //Does review type have a plan copy link
                                if (this.ReviewType.PlanCopyNumber > 0)
                                {
                                    //Is plan copy specified in PlanReviewType valid for this app type and plan review
                                    foreach (IPlanCopy pCopy in allPlanCopies)
                                    {
                                        // Only the first plan copy whose number matches is linked;
                                        // the loop stops there.
                                        if (pCopy.CopyNumber == this.ReviewType.PlanCopyNumber)
                                        {
                                            IPlanCopyReview planCopyReview = ServerApplication.NewComponent<IPlanCopyReview>();
                                            planCopyReview.PlanCopy = pCopy;
                                            planCopyReview.Review = this;
                                            result += planCopyReview.Add();
                                            //Found it - so exit the loop
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        transresult = base.CommitTransaction("A_1092_3622");
                    }
                    else
                    {
                        transresult += base.RollBackTransaction("A_1092_3622");
                    }
                }
                catch (Exception oErr)
                {
                    transresult += base.RollBackTransaction("A_1092_3622");
                    result += new Result(2031L, ResultSeverity.Fatal, oErr);
                }
            }
            return result;
        }

        /// <summary>
        /// Stamps who started or completed a review whenever the matching date changed. Both the
        /// column dirty flag and the property change check must hold. A cleared date sets the
        /// employee to " "; a set date with a blank employee gets the current user's employee; an
        /// existing employee is kept. Example: entering a completed date with CompletedBy blank
        /// records the current employee.
        /// </summary>
        private void CheckIfStartedOrCompleted()
        {
            if (IsDirty("STARTDTTM") && base.IsDataChanged("StartDateTime"))
            {
                if (IsEmptyValue(this.StartDateTime))
            {
                    this.StartedBy.EmployeeID = " ";
                }
                else if (string.IsNullOrWhiteSpace(this.StartedBy.EmployeeID))
                {
                    this.StartedBy.EmployeeID = base.UserInfo.Employee.EmployeeID;
                }
            }
            if (IsDirty("COMPDTTM") && base.IsDataChanged("CompletedDateTime"))
            {
                if (IsEmptyValue(this.CompletedDateTime))
                {
                    this.CompletedBy.EmployeeID = " ";
                }
                else if (string.IsNullOrWhiteSpace(this.CompletedBy.EmployeeID))
                {
                    this.CompletedBy.EmployeeID = base.UserInfo.Employee.EmployeeID;
                }
            }
}

        /// <summary>
        /// Saves the review in transaction "U_1092_3622" after normalising IsAssigned and the
        /// started/completed stamps. Unlike Add, it neither recalculates the due date nor adds
        /// details. An exception rolls back and adds fatal error 2032.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("U_1092_3622");

            if (result.IsSuccess)
            {
                try
                {
                    ValidateFlags();
                    CheckIfStartedOrCompleted();
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("U_1092_3622");
                    }
                    else
                    {
                        result += base.RollBackTransaction("U_1092_3622");
                    }

                }
                catch (Exception oErr)
                {
                    result += base.RollBackTransaction("U_1092_3622");
                    result += new Result(2032L, ResultSeverity.Fatal, oErr);
                }
            }

            return result;
        }

        /// <summary>
        /// Deletes the review in transaction "D_1092_3622" after reloading it by key. Its
        /// attachments are removed first, then plan copy review links, then problems, and finally
        /// its own row through DeleteInternal. Each stage runs only if the earlier ones succeeded,
        /// and a child loop stops at its first failed delete. Any failure, including a component
        /// that cannot be created, rolls back the whole delete.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = base.BeginTransaction("D_1092_3622");

            if (result.IsSuccess)
            {
                try
                {
                    // A failed reload skips every stage and leads to rollback.
                    result = this.LoadByKey();
                    if (result.IsSuccess)
                    {
                        IReviewAttachmentCollection attachments = (IReviewAttachmentCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewAttachmentCollection", null, (UserInfo)UserInfo);
                        if (attachments != null)
                        {
                            attachments.Review = this.ReviewKey;
                            attachments.Load();
                            foreach (IReviewAttachment attach in attachments)
                            {
                                if (attach.Delete().HasFailed)
                                {
                                    result = result.Add( 3588999, ResultSeverity.Error, "An error occurred during ATTCHMTPROJREVIEW delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = result.Add( 3588999, ResultSeverity.Error, "An error occurred during ATTCHMTPROJREVIEW delete");
                        }
                    }
                    if (result.IsSuccess)
                    {
                        IPlanCopyReviewCollection planCopyReviews = ServerApplication.NewComponent<IPlanCopyReviewCollection>();
                        if (planCopyReviews != null)
                        {
                            planCopyReviews.Review = this.ReviewKey;
                            planCopyReviews.Load();
                            foreach (IPlanCopyReview planCopyReview in planCopyReviews)
                            {
                                if (planCopyReview.Delete().HasFailed)
                                {
                                    result += result.Add( 3622999, ResultSeverity.Error, "An error occurred during PLANCOPYREVIEW delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = result.Add( 6543999, ResultSeverity.Error, "An error occurred during PLANCOPYREVIEW delete");
                        }
                    }
                    if (result.IsSuccess)
                    {
                        IReviewProblemCollection problems = (IReviewProblemCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewProblemCollection", null, (UserInfo)UserInfo);
                        if (problems != null)
                        {
                            problems.Review = this.ReviewKey;
                            problems.Load();
                            foreach (IReviewProblem problem in problems)
                            {
                                if (problem.Delete().HasFailed)
                                {
                                    result = result.Add(3623999, ResultSeverity.Error, "An error occurred during PROJREVIEWPROB delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            result = result.Add( 3623999, ResultSeverity.Error, "An error occurred during PROJREVIEWPROB delete");
                        }
                    }
                    // The review row itself is removed only after all its children were deleted
                    // successfully.
                    if (result.IsSuccess)
                    {
                        result = base.DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction( "D_1092_3622");
                    }
                    else
                    {
                        result += base.RollBackTransaction( "D_1092_3622");
                    }
                }
                catch (Exception oErr)
                {
                    // An exception rolls back and adds fatal error 2033 with the exception.
                    result += base.RollBackTransaction( "D_1092_3622" );
                    result += new Result(2033L, ResultSeverity.Fatal, oErr);
                }
	}
	
            return result;

        }
    }
}
