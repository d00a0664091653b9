using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Resources;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Plan Copy refers to each Plan which an Applicant submits for Review 
	/// </summary>
	[Serializable]
	public class PlanCopy : PlanCopyBase, IPlanCopy
	{
		
		#region History Constants
		private const	string	m_History	= "History";
		#endregion
		
		#region Private Member Variables
		private string m_LogComments;
		private string m_ReviewerName;
		#endregion
		
		#region Constructors
		public PlanCopy()
		{
			m_LogComments = "";
			m_ReviewerName = "";
		}
		
		public PlanCopy(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region Public Properties
		
		public string ReviewerName
		{
			get
			{
				// The name is rebuilt on every read from the current Reviewer, so the cached field
				// never goes stale. Empty EmployeeID gives "".
				m_ReviewerName = "";
				if (Reviewer.EmployeeID.Length > 0)
				{
					//Set First Name
					if (Reviewer.Contact.Identity.FirstName.Length > 0)
					{
						m_ReviewerName += Reviewer.Contact.Identity.FirstName;
					}
					//Set Last Name
					if (Reviewer.Contact.Identity.LastName.Length > 0)
					{
						// A space is inserted only when a first name is already present, so a last
						// name alone has no leading space.
						if (m_ReviewerName.Length > 0)
						{
							m_ReviewerName += " ";
						}
						m_ReviewerName += Reviewer.Contact.Identity.LastName;
					}
					// Falls back to the EmployeeID when both name parts are empty.
					if (m_ReviewerName.Length == 0)
					{
						m_ReviewerName = Reviewer.EmployeeID;
					}
				}
				return m_ReviewerName;
			}
		}

		public string LogHistory
		{
			get { return m_History; }
		}

		public string LogComments
		{
			get{return m_LogComments;}
			set
			{
				m_LogComments = value;
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Update the plan copy
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateCopy()
		{
			Result res = Result.Success;
			res = this.Update();
			return res;
		}

		/// <summary>
		/// Create the plan copy
		/// </summary>
		/// <returns>Result</returns>
		public Result CreateCopy()
		{
			Result res = Result.Success;
			res += this.Add();
			return res;
		}

		/// <summary>
		/// Check the status of the plan copy
		/// </summary>
		/// <returns>Result</returns>
		public Result CheckStatusOfCopy()
		{
			// Always returns Success; no status is inspected.
			Result res = Result.Success;
			return res;
		}

		/// <summary>
		/// This method starts the log for the plan copy.
		/// </summary>
		/// <returns>Result</returns>
		public Result StartLog()
		{
			Result res = Result.Success;

			// The initial log entry marks the copy as checked in at its current location at the
			// time of CopyStatusDateTime.
			IPlanCopyLog pLog = (IPlanCopyLog)ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanCopyLog", this, UserInfo );
			if (pLog != null)
			{
				pLog.ProjectApplication = ProjectApplication;
				pLog.PlanCopy = this;
				pLog.IsCopyCheckedIn = true;
				pLog.Location = CurrentLocation;
				pLog.LogDateTime = CopyStatusDateTime;
				// Uses Add rather than AddLog, unlike the check-in and check-out entries.
				res = pLog.Add();
			}
			return res;
		}


		/// <summary>
		/// If Copy is Checked in by Reviewer, update the copy status to checked in and create a log
		/// </summary>
		/// <returns>Result</returns>
		public Result CheckInCopy()
		{
			Result res = Result.Success;
			res = this.BeginTransaction("CheckInCopy");
			if (res.IsSuccess)
			{
				try
				{
					// The status is captured before it is overwritten, because the log entry's
					// CheckedInOutToType is derived from where the copy was before this check-in.
					CopyStatus previousStatus = this.CopyStatus;
					//Update Process. Update Copy status to Checked in by Reviewer
					if (res.IsSuccess)
					{
						this.CopyStatus = CopyStatus.ReturnedFromReviewer;
						res += this.UpdateCopy();
					}

					//ProcessUpdate. Create a Checked In log.
					if (res.IsSuccess)
					{
						IPlanCopyLog pLog = (IPlanCopyLog)ServerApplication.NewComponent(
							"Welririx.CDR.Project.PlanCopyLog", this, UserInfo );
						if (pLog != null)
						{
							pLog.ProjectApplication = ProjectApplication;
							pLog.PlanCopy = this;
							pLog.IsCopyCheckedIn = true;
							pLog.Location = CurrentLocation;
							pLog.Comments = LogComments;
							pLog.LogDateTime = CopyStatusDateTime;
							// Any other previous status leaves CheckedInOutToType unset. Only a
							// return from a reviewer records the Reviewer on the log.
							if (previousStatus == CopyStatus.OutForApplicantReview)
							{
								pLog.CheckedInOutToType = CheckOutType.Applicant;
							}
							else if (previousStatus == CopyStatus.OutForOutsourceReview)
							{
								pLog.CheckedInOutToType = CheckOutType.Outsource;
							}
							else if (previousStatus == CopyStatus.OutForReviewerReview)
							{
								pLog.CheckedInOutToType = CheckOutType.Reviewer;
								pLog.Reviewer = Reviewer;
							}
							res += pLog.AddLog();
						}
					}

					if (res.IsSuccess)
					{
						// The status update and the log entry are committed or rolled back
						// together under the "CheckInCopy" transaction.
						res += this.CommitTransaction("CheckInCopy");
					}
					else
					{
						res += this.RollBackTransaction("CheckInCopy");
					}
				}
				catch (Exception ex)
				{
					res += this.RollBackTransaction("CheckInCopy");
					// The caught exception is reported with code 6527997 after the rollback, so
					// the caller sees both results.
					res += new Result(6527997L, ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		public Result CheckOutToReviewer()
		{
			Result res = Result.Success;
			//Update the copy to Checked Out By Reviewer
			if (res.IsSuccess)
			{
				// Unlike CheckInCopy, no transaction is opened here; if the log entry fails, the
				// status update has already been saved.
				this.CopyStatus = CopyStatus.OutForReviewerReview;
				res += this.UpdateCopy();
			}
			//ProcessUpdate. Create Log.
			if (res.IsSuccess)
			{
				IPlanCopyLog pLog = (IPlanCopyLog) ServerApplication.NewComponent(
					"Welririx.CDR.Project.PlanCopyLog", this, UserInfo );
				if (pLog != null)
				{
					pLog.ProjectApplication = ProjectApplication;
					pLog.PlanCopy = this;
					pLog.IsCopyCheckedIn = false;
					pLog.Location = CurrentLocation;
					pLog.Reviewer = Reviewer;
					pLog.Comments = LogComments;
					pLog.LogDateTime  = CopyStatusDateTime;
					pLog.CheckedInOutToType = CheckOutType.Reviewer;
					res += pLog.AddLog();
				}
			}
			return res;
		}

		public Result CheckOutToApplicant()
		{
			Result res = Result.Success;

			// The log entry is written before the status change, the reverse of
			// CheckOutToReviewer; if the status update fails, the log entry stays and no rollback
			// is done.
			IPlanCopyLog pLog = (IPlanCopyLog) ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanCopyLog", this, UserInfo );
			if (pLog != null)
			{
				pLog.ProjectApplication = ProjectApplication;
				pLog.PlanCopy = this;
				pLog.IsCopyCheckedIn = false;
				pLog.Location = CurrentLocation;
				pLog.Reviewer = Reviewer;
				pLog.Comments = LogComments;
				pLog.LogDateTime = CopyStatusDateTime;
				pLog.CheckedInOutToType = CheckOutType.Applicant;
				res += pLog.AddLog();
			}
			//Update the copy to Checked Out By Applicant
			if (res.IsSuccess)
			{
				this.CopyStatus = CopyStatus.OutForApplicantReview;
				res += this.UpdateCopy();
			}
			return res;
		}

		/// <summary>
		/// Follows the same order as CheckOutToApplicant: log entry first, status update only if it
		/// succeeds, with no transaction.
		/// </summary>
		public Result CheckOutToOutsource()
		{
			Result res = Result.Success;
			//ProcessUpdate. Create Log.
			IPlanCopyLog pLog = (IPlanCopyLog) ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanCopyLog", this, UserInfo );
			if (pLog != null)
			{
				pLog.ProjectApplication = ProjectApplication;
				pLog.PlanCopy = this;
				pLog.IsCopyCheckedIn = false;
				pLog.Location = CurrentLocation;
				pLog.Reviewer = Reviewer;
				pLog.Comments = LogComments;
				pLog.LogDateTime = CopyStatusDateTime;
				pLog.CheckedInOutToType = CheckOutType.Outsource;
				res += pLog.AddLog();
			}
			//Update the copy to Checked Out By Outsource
			if (res.IsSuccess)
			{
				this.CopyStatus = CopyStatus.OutForOutsourceReview;
				res += this.UpdateCopy();
			}
			return res;
		}

		/// <summary>
		/// 1.	Update the CD_PLANCOPY record to swap the checked out 
		/// reviewer with the reviewer specified for this plan copy
		/// 2.	Insert a row into the CD_PLANCOPYLOG table to record 
		/// the swap of the reviewers.
		/// </summary>
		/// <param name="checkedOutCopy"></param>
		/// <returns></returns>
		public Result SwapReviewerPlanCopyCheckOut(IPlanCopy checkedOutCopy)
		{
			Result res = Result.Success;

			//Add check in log for the copy checked out by the reviewer
			IPlanCopyLog pLogCheckIn = (IPlanCopyLog) ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanCopyLog", this, UserInfo );
			if (pLogCheckIn != null)
			{
				pLogCheckIn.ProjectApplication = checkedOutCopy.ProjectApplication;
				pLogCheckIn.PlanCopy = checkedOutCopy;
				pLogCheckIn.IsCopyCheckedIn = true;
				pLogCheckIn.Location = checkedOutCopy.CurrentLocation;
				pLogCheckIn.Comments = checkedOutCopy.LogComments;
				pLogCheckIn.LogDateTime = checkedOutCopy.CopyStatusDateTime;
				pLogCheckIn.CheckedInOutToType = CheckOutType.Reviewer;
				pLogCheckIn.Reviewer = checkedOutCopy.Reviewer;

				// The check-in entry for the other copy must succeed before the check-out entry
				// for this copy is written; the status changes below also run only when both
				// entries succeed.
				res = pLogCheckIn.AddLog();

				//create a check out log to the reviewer of this copy
				if (res.IsSuccess)
				{
					// The same log object is reused for the second entry; its fields are
					// overwritten with this copy's values, so every property set on the check-in
					// entry must be set again here or it carries over.
					pLogCheckIn.ProjectApplication = ProjectApplication;
					pLogCheckIn.PlanCopy = this;
					pLogCheckIn.IsCopyCheckedIn = false;
					pLogCheckIn.Location = CurrentLocation;
					//assign the reviewer from the this instance
					pLogCheckIn.Reviewer = Reviewer;
					pLogCheckIn.Comments = LogComments;
					pLogCheckIn.LogDateTime = CopyStatusDateTime;
					pLogCheckIn.CheckedInOutToType = CheckOutType.Reviewer;
					res += pLogCheckIn.AddLog();
				}
			}
			// If either log entry fails or the collection cannot be created, neither copy's status
			// is changed and nothing is persisted.
			IPlanCopyCollection pcCollection = (IPlanCopyCollection)ServerApplication.NewComponent(
				"Welririx.CDR.Project.PlanCopyCollection", this, UserInfo);
			if (res.IsSuccess && pcCollection != null)
			{
				//Update
				checkedOutCopy.CopyStatus = CopyStatus.ReturnedFromReviewer;
				this.CopyStatus = CopyStatus.OutForReviewerReview;
				// The copy with the lower CopyNumber is added first so UpdateCopyNumbers persists
				// the pair in ascending CopyNumber order, whichever of the two called this method.
				if (checkedOutCopy.CopyNumber < this.CopyNumber)
				{
					pcCollection.Add(checkedOutCopy);
					pcCollection.Add(this);
				}
				else
				{
					pcCollection.Add(this);
					pcCollection.Add(checkedOutCopy);
				}
				res += UpdateCopyNumbers(pcCollection);
			}
			return res;
		}

		/// <summary>
		/// Reassign a plan copy record to a different employee with type of Reviewer
		/// and reviewer is assigned. Update CD_PLANCOPY record to swap the 
		/// reviewer ID and insert a log record to CD_PLANCOPYLOG
		/// </summary>
		/// <param name="newReviewer"></param>
		/// <returns></returns>
		public Result ReassignAndCheckOutToReviewer(IEmployee newReviewer)
		{
			Result res = Result.Success;
			if (res.IsSuccess)
			{
				this.Reviewer = newReviewer;
				res += this.CheckOutToReviewer();
			}
			return res;
		}

		/// <summary>
		/// This method persists anycopy number change in the plan copy collection.
		/// </summary>
		/// <param name="PlanCopies">Plan Copies</param>
		/// <returns>Result</returns>
		private Result UpdateCopyNumbers(IPlanCopyCollection PlanCopies)
		{
			Result res = Result.Success;
			foreach (IPlanCopy pc in PlanCopies)
			{
				// Stops at the first failed update and returns that result, so copies later in the
				// collection are left unsaved; earlier ones stay saved because no transaction is
				// opened here.
				res = pc.UpdateCopy();
				if (!res.IsSuccess)
					break;
			}
			return res;
		}

		/// <summary>
		/// Delete the plan copy
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePlanCopy()
		{
			Result res = Result.Success;
			res = this.Delete();
			return res;
		}

		/// <summary>
		/// Add the plan copy
		/// </summary>
		/// <returns>Result</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPlanCopy()
		{
			Result res = Result.Success;
			res = this.Add();
			return res;
		}

		#region IPlanCopy Members

		/// <summary>
		/// Add the plan copy
		/// </summary>
		/// <returns>Result</returns>
		public override Result Add()
		{
			Result res = Result.Success;
			res = this.BeginTransaction("A_1092_6527");
			if (res.IsSuccess)
			{
				try
				{
					// The record is inserted first so StartLog can reference it; both run inside
					// the same transaction, so a failed log removes the new copy too.
					res = this.AddInternal();
					//Add log.
					if (res.IsSuccess )
					{
						res += StartLog();
					}
					if (res.IsSuccess)
					{
						res += this.CommitTransaction("A_1092_6527");
					}
					else
					{
						res += this.RollBackTransaction("A_1092_6527");
					}
				}
				catch (Exception ex)
				{
					res += this.RollBackTransaction("A_1092_6527");
					res += new Result(2031L,
						ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// Update the plan copy
		/// </summary>
		/// <returns>Result</returns>
		public override Result Update()
		{
			Result res = Result.Success;
			res = this.BeginTransaction("U_1092_6527");
			if (res.IsSuccess)
			{
				try
				{
					res = this.UpdateInternal();
					if (res.IsSuccess )
					{
						// On success the commit result replaces the update result rather than
						// being combined with it.
						res = this.CommitTransaction("U_1092_6527");
					}
					else
					{
						res += this.RollBackTransaction("U_1092_6527");
					}
				}
				catch (Exception ex)
				{
					res += this.RollBackTransaction("U_1092_6527");
					res += new Result(2032L,
						ResultSeverity.Error, ex);
				}
			}
			return res;
		}

		/// <summary>
		/// Delete the plan copy
		/// </summary>
		/// <returns>Result</returns>
		public override Result Delete()
		{
			Result res = Result.Success;
			res = this.BeginTransaction("D_1092_6527");
			if (res.IsSuccess)
			{
				try
				{

					//Check if Plan Copy have plans attached in it through review
					//If yes, return an error
					IPlanCopyReviewCollection ReviewCollection = (IPlanCopyReviewCollection)ServerApplication.NewComponent(
						"Welririx.CDR.Project.PlanCopyReviewCollection", null, this.UserInfo);
					if (ReviewCollection != null)
					{
						// Any review linked to this copy blocks the delete with error 6527999,
						// naming the first matching ReviewKey.
						ReviewCollection.PlanCopy = this.PlanCopyKey;

						res = ReviewCollection.Load();
						// A load with no data found is treated as no linked reviews, so the delete
						// proceeds.
						if (res.IsSuccess && !res.IsNoDataFound)
						{
							foreach (IPlanCopyReview pcr in ReviewCollection)
							{
								if (pcr.PlanCopy.PlanCopyKey == this.PlanCopyKey)
								{
									string msg = "Cannot Delete this Plan Copy because it is associated to Review: ReviewKey = "
										+ pcr.Review.ReviewKey.ToString();
									res = new Result(6527999L,
										ResultSeverity.Error, msg);
									break;
								}
							}
						}
					}

					//Load Plan Copy Log Collection Record and delete all of them
					if (res.IsSuccess)
					{
						IPlanCopyLogCollection logColl = (IPlanCopyLogCollection)ServerApplication.NewComponent("Welririx.CDR.Project.PlanCopyLogCollection", null, this.UserInfo);
						if (logColl != null)
						{
							logColl.PlanCopy = this.PlanCopyKey;
							res = logColl.Load();
							if (res.IsSuccess && !res.IsNoDataFound)
							{
								// The logs are copied into a separate list before deleting, so the
								// collection being loaded is not iterated while its items are
								// deleted.
								ArrayList arrLogColl = new ArrayList();
								if (arrLogColl != null)
								{
									foreach (IPlanCopyLog log in logColl)
									{
										arrLogColl.Add(log);
									}
								}
								foreach (object thisLog in arrLogColl)
								{
									// Stops at the first failed log delete; the whole delete is
									// then rolled back, including logs already removed.
									res = ((IPlanCopyLog)thisLog).Delete();
									if (!res.IsSuccess)
										break;
								}
							}
						}
						else
						{
							// A log collection that cannot be created fails the delete with code
							// 6527998 instead of skipping the log cleanup.
							res += new Result(6527998L,
								ResultSeverity.Error, "Unexpected error while updating the plan copy logs");
						}
					}

					if (res.IsSuccess)
					{
						// The copy record is deleted last, after its linked logs are gone.
						res = this.DeleteInternal();
					}

					if (res.IsSuccess )
					{
						res = this.CommitTransaction("D_1092_6527");
					}
					else
					{
						res += this.RollBackTransaction("D_1092_6527");
					}
				}
				catch (Exception ex)
				{
					res += this.RollBackTransaction("D_1092_6527");
					res += new Result(2033L,
						ResultSeverity.Error, ex);
				}
			}
			return res;
		}
		#endregion
		#endregion

	}        
}
