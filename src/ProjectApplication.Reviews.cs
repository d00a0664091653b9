/*
 * Keeps the review records of a project application: adding one by hand, generating them for a
 * process state or a review type code, picking a reviewer, numbering reviews within a type,
 * deleting them and counting them by result. All methods work on the shared Reviews collection.
 * Each review carries a ReviewTypeNumber that grows within its type and an IsRelevantReview flag
 * marking the review the code treats as current for that type. Adding a review gives it the next
 * number and clears the flag on the type's current review; the generating methods clear it on
 * every review of the type. Deleting a flagged review passes the flag to the highest-numbered
 * review found for the type. AddReview(IReview) and DeleteReview reload the application first,
 * write inside one named transaction and call ProcessNextState only after commit, while the
 * generating methods only add to the collection.
 */
using System;
using System.Data;
using System.Collections;

using Welririx.Resources;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	public partial class ProjectApplication: ProjectApplicationBase, IProjectApplication
	{
		#region Methods

		#region Reviews

		/// <summary>
		/// Saves a review entered for this application. The application is reloaded, the review
		/// type is validated and resolved, a reviewer is looked up unless one is already set, and
		/// the review is numbered after the type's current relevant review. When objProReview is
		/// null it returns Success without doing anything. When the load or the validation fails,
		/// that result is returned untouched.
		/// </summary>
		public Result AddReview(IReview objProReview)
		{
			Result res = Result.Success;

			// A key above 1 reloads by key, otherwise a non-empty application number reloads by
			// ID; with neither, res stays Success and the method goes on with the in-memory
			// values.
			if ( this.ProjectApplicationKey > 1 )
				res = this.LoadByKey();
			else if ( this.ApplicationNumber.Length > 0 )
				res = this.LoadByID();

			if ( res.IsSuccess )
			{
				if ( objProReview != null )
				{
					// Only the key is copied onto the review's own application object; its
					// ApplicationType and Reviews come from that object, which is reloaded further
					// down.
					objProReview.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                    objProReview.ReviewType.ApplicationType = objProReview.ProjectApplication.ApplicationType;
					
					// Validation may replace objProReview.ReviewType with a freshly loaded
					// instance, so later reads of ReviewTypeKey use the resolved type.
					res = DoReviewTypeValidation(objProReview);

					if ( res.IsSuccess )
					{
						if( objProReview.IssuedDateTime.Year != 0)
						{
							objProReview.IssuedBy = base.UserInfo.Employee;
						}

						// An employee ID that is empty or a single space counts as no assignment
						// and triggers the automatic lookup.
						if ( objProReview.AssignedTo != null && objProReview.AssignedTo.EmployeeID.Length > 0 && 
							objProReview.AssignedTo.EmployeeID.CompareTo(" ") != 0 )
						{
							objProReview.IsAssigned = true;
						}
						else
						{
							IEmployee objAssignEmp;

							// A failing result here only leaves IsAssigned false; res is
							// overwritten by BeginTransaction below, so an assignment problem does
							// not stop the save.
							res = this.GetAssignedReviewer(objProReview, out objAssignEmp);

							if ( res.IsSuccess && objAssignEmp != null )
                            {
								objProReview.AssignedTo = objAssignEmp;
								objProReview.IsAssigned = true;
							}
							else
								objProReview.IsAssigned = false;
						}

						objProReview.IsComputerGenerated = false;
						objProReview.IsGeneratedBasedOnResult = false;
						objProReview.IsRelevantReview = true;
						// Defaults for the first review of its type; the number is raised below if
						// the type already has a relevant review.
						objProReview.ReviewTypeNumber = 1;

						bool bUpdateOldReview = false;

						IReview objReview;

						// The reload's result is ignored; it refreshes the review's application so
						// that GetRelevantReview searches that object's current Reviews.
						objProReview.ProjectApplication.LoadByID();

						objProReview.ProjectApplication.GetRelevantReview(objProReview.ReviewType.ReviewTypeKey, out objReview);

						//Update the review type number and the is relevant of previous review
						if (objReview != null && objReview.ReviewKey > 1)
						{
							// Example: if the current relevant review is number 3, the new one
							// becomes 4 and review 3 loses its flag, which is written back only
							// inside the transaction.
							objProReview.ReviewTypeNumber = (short)(objReview.ReviewTypeNumber + 1);
							objReview.IsRelevantReview = false;
							bUpdateOldReview = true;
						}

						objProReview.AddedDateTime = ServerApplication.GetDateNow();
						objProReview.AddedBy = base.UserInfo.UserName;

						// Asks Add to process the review's collections as well, such as a log
						// entry GetAssignedReviewer may have put on it.
						objProReview.ProcessCollectionsRecursively = true;
						
						res = this.BeginTransaction("AddReview");
						
						if ( res.IsSuccess )
						{
							// The three writes share one transaction: the new review, the
							// application's last activity and the demoted old review either all
							// commit or all roll back.
							try
							{
								//Add the new review
								res = objProReview.Add();

								//update last activity
								if ( res.IsSuccess )
									res = this.UpdateLastActivityForApplication();

								//If there is an old review record, update it by changing the is relevant review to false
								if( res.IsSuccess )
								{
									if( bUpdateOldReview && objReview != null)
									{
										res = objReview.Update();
									}
								}

								// The first failed step skips the remaining writes and rolls back,
								// and the rollback result is added to that failure so both are
								// reported.
								if ( res.IsSuccess )
								{
									res = this.CommitTransaction("AddReview");

									// ProcessNextState runs after the commit, so its failure is
									// added to res but does not undo the saved review.
									if ( res.IsSuccess )
										res += this.ProcessNextState();
								}
								else
									res += this.RollBackTransaction("AddReview");
							}
							catch ( System.Exception ex )
							{
								// On an exception res is replaced by the rollback result, and a
								// fatal result carrying the exception is added.
								res = this.RollBackTransaction("AddReview");
								res += new Result(3622992, ResultSeverity.SEVERITY_FATAL , ex);
							}
						}
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Resolves the review's type from its code within the application's type. An empty code or
		/// a null component leaves both the review and the Success result unchanged. A code for
		/// which ValidateReviewType finds no data adds an alert. Otherwise the review's own key is
		/// kept only when the type loaded by that key has the same code; in every other case the
		/// type found by code replaces it.
		/// </summary>
		private Result DoReviewTypeValidation(IReview oReview)
		{
			Result res = Result.Success;
			
			if ( oReview != null )
			{
                IReviewType objRevType= (IReviewType) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", null, base.UserInfo);
				
				if ( objRevType != null && oReview.ReviewType.Code.Length > 0 )
				{
                    objRevType.Code = oReview.ReviewType.Code;
					objRevType.Description = oReview.ReviewType.Description;
					objRevType.ApplicationType = oReview.ProjectApplication.ApplicationType;

					//Load ApplicationTypeKey
					objRevType.ApplicationType.LoadByKey();

					res = objRevType.ValidateReviewType();

					// An empty lookup still counts as success, so the alert is added to that
					// result rather than replacing it.
					if ( res.IsSuccess && res.IsNoDataFound )
					{
						res += new Result(3622004, ResultSeverity.SEVERITY_ALERT, "Invalid Review Type");
					}
					else if ( res.IsSuccess )
					{
						if ( oReview.ReviewType.ReviewTypeKey > 1 )
						{
                            IReviewType objTempRevType= (IReviewType) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", null, base.UserInfo);
							if ( objTempRevType != null )
							{
								// Example: a key that loads a type with code "abc" is kept when
								// the review's code is also "abc"; any other code switches to the
								// type found by code.
								objTempRevType.ReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
								objTempRevType.LoadByKey();

								//check if the code match
								if ( oReview.ReviewType.Code.Equals(objTempRevType.Code) )
									oReview.ReviewType = objTempRevType;
								else
								{
									//load the object using the code
									objRevType.LoadByKey();
									oReview.ReviewType = objRevType;
								}
							}
						}
						else
						{
							objRevType.LoadByKey();
							oReview.ReviewType = objRevType;
						}
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Always returns Success. AReview is the last review in collection order whose type code
		/// equals sReviewType exactly and case-sensitively, because the loop does not stop at the
		/// first match; it is null when none matches.
		/// </summary>
		public Result GetReview(string sReviewType, out IReview AReview)
		{
			Result res = Result.Success;
			IReview objReview = null;

			foreach ( IReview oReview in this.Reviews )
			{
				if (oReview.ReviewType.Code == sReviewType)
					objReview = oReview;
			}

			AReview = objReview;

			return res;
		}

		/// <summary>
		/// Returns the first flagged review of the given type key in collection order, or null; the
		/// result is always Success, so callers must test the out value.
		/// </summary>
		public Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview)
		{
			Result res = Result.Success;
			IReview objReview = null;

			foreach ( IReview oReview in this.Reviews )
			{
				if (oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.IsRelevantReview)
				{
					objReview = oReview;
					break;
				}
			}

			RelevantReview = objReview;

			return res;
		}

		/// <summary>
		/// Counts review types whose relevant review has result sReviewResult. A result code of a
		/// single space never counts, so asking for " " returns 0. Example: type A relevant with
		/// "APP" and type B relevant with "DEN" give 1 for "APP".
		/// </summary>
		public uint GetRelevantReviewResultCount(string sReviewResult)
		{
			uint nReturn = 0;

			Result res = Result.Success;
			IReview crtReview = null;
			// This loops per review, but a type counts only when the loop reaches its relevant
			// review, so each type adds at most one to the count.
			foreach ( IReview oReview in this.Reviews )
			{
				res = this.GetRelevantReview(oReview.ReviewType.ReviewTypeKey, out crtReview);

				// crtReview == oReview compares references, so only the instance GetRelevantReview
				// itself returns is counted.
				if ( res.IsSuccess && crtReview != null && crtReview == oReview && crtReview.ReviewResult.Code.CompareTo(" ") != 0 && crtReview.ReviewResult.Code == sReviewResult )
					nReturn ++;
			}

			return nReturn;
		}

		/// <summary>
		/// Counts review types whose last review in collection order has result sReviewResult,
		/// ignoring IsRelevantReview. Each code enters arrList once, so a type counts at most once.
		/// Example: type A holding results "DEN" then "APP" counts toward "APP" only.
		/// </summary>
		public uint GetReviewResultCount(string sReviewResult)
		{
			uint nReturn = 0;

			ArrayList arrList = new ArrayList();

			Result res = Result.Success;

			foreach ( IReview oReview in this.Reviews )
			{
				if ( !arrList.Contains(oReview.ReviewType.Code) )
					arrList.Add(oReview.ReviewType.Code);
			}

			IReview crtReview = null;
			foreach ( string oReviewType in arrList )
			{
				res = this.GetReview(oReviewType, out crtReview);
				
				if ( res.IsSuccess && crtReview != null && crtReview.ReviewResult.Code == sReviewResult )
					nReturn ++;
			}

			return nReturn;
		}

		/// <summary>
		/// Deletes one review in a transaction. When that review was the relevant one, it flags the
		/// review of the same type with the highest ReviewTypeNumber. oReview must not be null,
		/// since it is read before any check or try block.
		/// </summary>
		public Result DeleteReview(IReview oReview)
		{
			Result res = Result.Success;

			// Read before LoadByKey refreshes oReview, so the type and flag used after the delete
			// are the values the caller passed in.
			int nReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
			bool bIsRelevantReview = oReview.IsRelevantReview;
			
			if ( this.ProjectApplicationKey > 1 )
				res = this.LoadByKey();
			else if ( this.ApplicationNumber.Length > 0 )
				res = this.LoadByID();

			if ( res.IsSuccess )
			{
				// The reload must succeed before the transaction starts; if it fails, nothing is
				// begun or rolled back.
				res = oReview.LoadByKey();

				if ( res.IsSuccess )
					res = this.BeginTransaction("DeleteReview");

				if ( res.IsSuccess )
				{
					try
					{
						//delete the review
						res = oReview.Delete();
						
						//If the review is relevant update the next review to be relevant as opposed to the deleted one.
						if( res.IsSuccess )
						{
							if( bIsRelevantReview )
							{
								int nLatestReviewTypeNumber = 0;
								int nPrevReviewKey = 0;

								// Scans this.Reviews in memory for the type's highest number, and
								// the strict comparison keeps the first of equal numbers. Example:
								// with reviews numbered 1 and 2 found for the type, review 2 is
								// flagged relevant.
								foreach(IReview objReview in this.Reviews)
								{
									if( objReview.ReviewType.ReviewTypeKey == nReviewTypeKey)
									{
										if( objReview.ReviewTypeNumber > nLatestReviewTypeNumber)
										{
											nLatestReviewTypeNumber = objReview.ReviewTypeNumber;
											nPrevReviewKey = objReview.ReviewKey;
										}
									}
								}

								// A key of 0 means no review of the type was found, so no flag is
								// moved.
								if(nPrevReviewKey > 0)
								{
									//get the previous review
                                    IReview objPrevReview = (IReview) ServerApplication.NewComponent("Welririx.CDR.Project.Review", null, base.UserInfo);

									//set the relevant review to true
									if(objPrevReview != null)
									{
										objPrevReview.ReviewKey = nPrevReviewKey;
										// The review is reloaded into a new component by key and
										// its load result is ignored. Only Update's result joins
										// res, where a failure skips the commit.
										objPrevReview.LoadByKey();
										objPrevReview.IsRelevantReview = true;
										res += objPrevReview.Update();
									}
						
								}
							}//if(bIsRelevantReview)

						}//if(res.IsSuccess)

						if ( res.IsSuccess )
						{
							res = this.CommitTransaction("DeleteReview");

							if ( res.IsSuccess )
								res += this.ProcessNextState();
						}
						else
							res += this.RollBackTransaction("DeleteReview");
					}
					catch ( System.Exception e )
					{
						res = this.RollBackTransaction("DeleteReview");
						res += new Result(3622999, ResultSeverity.SEVERITY_FATAL , e);
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Calls each review's own DeleteReview rather than this class's, so no transaction or flag
		/// handling happens here. The first failure stops the loop and adds an alert.
		/// </summary>
		public Result DeleteReviews()
		{
			Result res = Result.Success;
			
			foreach ( IReview oReview in this.Reviews )
			{
				if ( oReview.DeleteReview().HasFailed )
				{
					res = res.Add(3622999, ResultSeverity.SEVERITY_ALERT, "An error occurred during PROJREVIEW delete");
					break;
				}
			}

			return res;
		}
		
		/// <summary>
		/// The next number is the highest ReviewTypeNumber among this type's reviews plus 1, or 1
		/// when there are none. Example: numbers 1 and 3 give 4, so gaps are not reused. Always
		/// returns Success.
		/// </summary>
		public Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber)
		{
			Result res = Result.Success;
			nNextReviewTypeNumber = 0;

			foreach(IReview objReview in this.Reviews)
			{
				if( objReview.ReviewType.ReviewTypeKey == nReviewTypeKey)
				{
					if( objReview.ReviewTypeNumber > nNextReviewTypeNumber)
					{
						nNextReviewTypeNumber = objReview.ReviewTypeNumber;
					}
				}
			}
			
			nNextReviewTypeNumber = nNextReviewTypeNumber + 1;

			return res;
		}

		/// <summary>
		/// Generates a review for each review type linked to the named process state in this
		/// application's type. A type with a condition formula is skipped only when the formula
		/// returns false. New reviews go into this.Reviews through the collection's Add; the
		/// review's own Add is not called and no transaction is opened.
		/// </summary>
		public Result AddProcessStateReviews(string sProcessState)
		{
			Result res = Result.Success;

            IApplicationProcessState objApplProcessState= (IApplicationProcessState) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, base.UserInfo);

			if ( sProcessState != null && sProcessState.Length > 0 && objApplProcessState != null )
			{
				objApplProcessState.Code = sProcessState;
                objApplProcessState.ApplicationType = this.ApplicationType;

				res = objApplProcessState.LoadByID();
			}

			// Continues only when the process state was found with a key above 1; a null or empty
			// sProcessState skips the lookup, so the key check decides.
			if ( res.IsSuccess && res.Code != Result.NoDataFound.Code && objApplProcessState.ProcessStateKey > 1 )
			{
				ComponentList objReviewTypes = null;

				res = this.ApplicationType.GetProcessStateReviewTypes(objApplProcessState.ProcessStateKey, out objReviewTypes);

				if ( res.IsSuccess && objReviewTypes != null )
				{
					foreach ( object objReviewTypeEntry in objReviewTypes )
					{
                        IReviewType objRevType= (IReviewType) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", null, base.UserInfo);

						// Entries of the list are DictionaryEntry pairs, and the review type
						// object is the entry's Value.
						DictionaryEntry deReviewType = (DictionaryEntry)objReviewTypeEntry;

						if ( objRevType != null )
						{
							objRevType = (IReviewType)deReviewType.Value;

							bool bAddNotes = true;
							// Evaluate review type condition
							if (objRevType.AddOnConditionFormula.HandlerKey > 1)
							{
								// The formula is invoked with this application. Only a Boolean
								// return can veto the review, so a failed call or any other return
								// type still adds it.
								object objReturn;
								res = ServerApplication.InvokeSpecificEvent(objRevType.AddOnConditionFormula.HandlerKey, base.UserInfo, out objReturn, this);
								if (res.IsSuccess && objReturn != null && objReturn.GetType() == typeof(Boolean))
									bAddNotes = (Boolean)objReturn;
							}

							if (bAddNotes)
							{
                                IReview crtrev= (IReview) ServerApplication.NewComponent("Welririx.CDR.Project.Review", null, base.UserInfo);

								if ( crtrev != null )
								{
									crtrev.ProjectApplication = this;
									crtrev.ReviewType = objRevType;
									crtrev.IsComputerGenerated = true;
									crtrev.IsAssigned = false;
									crtrev.IsComplete = false;
									crtrev.IsGeneratedBasedOnResult = false;
									crtrev.IsRelevantReview = true;
									crtrev.IsReviewStarted = false;
									crtrev.Department = objRevType.Department;

									IEmployee objAssignEmp = null;

									// A failed lookup only leaves the review unassigned, because
									// res is overwritten by GetNextReviewTypeNumber.
									res = this.GetAssignedReviewer(crtrev, out objAssignEmp);
									//if the employee returned is null, than we don't have an assignement group for this review
									if ( res.IsSuccess && objAssignEmp != null )
									{
										crtrev.AssignedTo = objAssignEmp;
										crtrev.IsAssigned = true;
									}

									// The number is taken before crtrev joins the collection, so
									// crtrev is not counted against itself.
									int nNextReviewTypeNumber = 0;
									res = this.GetNextReviewTypeNumber(crtrev.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);
									crtrev.ReviewTypeNumber = nNextReviewTypeNumber;

									//Update the old relevant review
									if(res.IsSuccess)
									{
										// Every flagged review of the type is cleared, not just
										// the first, before crtrev is added. This leaves crtrev as
										// the only flagged review of its type among those in the
										// collection.
										foreach(IReview objReview in this.Reviews)
										{
											if( objReview.ReviewType.ReviewTypeKey == crtrev.ReviewType.ReviewTypeKey)
											{
												if( objReview.IsRelevantReview)
												{
													objReview.IsRelevantReview = false;
												}
											}
										}
									}
										
									// Only a failed collection Add stops the loop; earlier
									// failures in this iteration are overwritten.
									res = this.Reviews.Add(crtrev);

									if ( res.HasFailed )
										break;
								}
							}
						}
					}
				}
			}

			return res;
		}

		/// <summary>
		/// Generates one review for the type with code sReviewType in this application's type. It
		/// follows the same steps as AddProcessStateReviews, without a condition formula, and only
		/// when the type is in effect now.
		/// </summary>
		public Result AddReview(string sReviewType)
		{
			Result res = Result.Success;

            IReviewType objRevType= (IReviewType) ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", null, base.UserInfo);

			if ( objRevType != null )
			{
                objRevType.Code = sReviewType;
                objRevType.ApplicationType = this.ApplicationType;
				res = objRevType.LoadByID();
			}

			// && binds tighter than ||, so an effective date with a year below 1 passes outright.
			// Otherwise the effective date must be before now, and the expiry date must have a
			// year of 1 or less or be after now.
			if ( res.IsSuccess && objRevType != null && (objRevType.EffectiveDate.Year < 1 || objRevType.EffectiveDate < ServerApplication.GetDateNow() && 
						(objRevType.ExpireDate.Year <= 1 || objRevType.ExpireDate > ServerApplication.GetDateNow())))
			{
                IReview crtrev= (IReview) ServerApplication.NewComponent("Welririx.CDR.Project.Review", null, base.UserInfo);

				if ( crtrev != null )
				{
					crtrev.ProjectApplication = this;
					crtrev.ReviewType = objRevType;
					crtrev.IsComputerGenerated = true;
					crtrev.IsAssigned = false;
					crtrev.IsComplete = false;
					crtrev.IsGeneratedBasedOnResult = false;
					crtrev.IsRelevantReview = true;
					crtrev.IsReviewStarted = false;
					crtrev.Department = objRevType.Department;

					IEmployee objAssignEmp = null;

					// A failed lookup is overwritten by the next call and leaves the review
					// unassigned.
					res = this.GetAssignedReviewer(crtrev, out objAssignEmp);
					//if the employee returned is null, than we don't have an assignement group for this review
					if ( res.IsSuccess && objAssignEmp != null )
					{
						crtrev.AssignedTo = objAssignEmp;
						crtrev.IsAssigned = true;
					}

					int nNextReviewTypeNumber = 0;
					res = this.GetNextReviewTypeNumber(crtrev.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);
					crtrev.ReviewTypeNumber = nNextReviewTypeNumber;

					//Update the old relevant review
					if(res.IsSuccess)
					{
						// Same in-memory demotion as in AddProcessStateReviews: all flagged
						// reviews of the type are cleared before crtrev is added.
						foreach(IReview objReview in this.Reviews)
						{
							if( objReview.ReviewType.ReviewTypeKey == crtrev.ReviewType.ReviewTypeKey)
							{
								if( objReview.IsRelevantReview)
								{
									objReview.IsRelevantReview = false;
								}
							}
						}
					}

					res = this.Reviews.Add(crtrev);
				}
			}

			return res;
		}

		/// <summary>
		/// Finds an automatic reviewer for oReview. The review type's assignment group formula
		/// names a group. The group's ObjectModel must match this object, and its Property supplies
		/// the assignment area. Area, project type, review type and group then select an
		/// assignment. oReviewer stays null unless that assignment's reviewer is effective; an
		/// ineffective reviewer instead gets a log entry on oReview.Log.
		/// </summary>
		public Result GetAssignedReviewer(IReview oReview, out IEmployee oReviewer)
		{
			Result res = Result.Success;

			oReviewer = null;

			try
			{
				string sAssignArea = "";

				// A blank group name ends the lookup with Success and no reviewer.
				string sAssignmentGroup = this.GetAssignmentGroup(oReview.ReviewType.AssignmentGroupFormula.HandlerKey);

				//if the assignment group is valid, get the reviewer, using data from it.
				if (sAssignmentGroup.Trim() != "")
				{
                    IProjectReviewAssignmentGroup objRevAssGrp = (IProjectReviewAssignmentGroup) ServerApplication.NewComponent("Welririx.CDR.Project.ProjectReviewAssignmentGroup", null, base.UserInfo);

					if (objRevAssGrp != null)
					{
						objRevAssGrp.AssignmentGroup = sAssignmentGroup;

						res = objRevAssGrp.LoadByID();

						if (res.IsSuccess && !res.IsNoDataFound)
						{
							//load the "Property to check" field from prjassigngrp
							string sObjectModel = objRevAssGrp.ObjectModel;
							string sProperty = objRevAssGrp.Property;

							// A group set up for another object model leaves no reviewer.
							if ( this.IsTypeMatched(sObjectModel) )
							{
								string sReviewString = "Reviews.";
								object oValue = null;
								if ( sProperty.IndexOf(sReviewString) > -1)
								{
									// Example: "Reviews.ReviewType" becomes "ReviewType" and is
									// read from the review as "Review.ReviewType"; a property
									// without that prefix is read from the application instead.
									sProperty = sProperty.Substring(sReviewString.Length, sProperty.Length - sReviewString.Length);
									string sReviewProp = "Review." + sProperty;
									oValue = oReview.GetProperty(sReviewProp);
									//Check review type and assignment area - issue with security override !
									if (oValue != null)
									{
										//Since review type will be object, we need to do a special comparison for it
										if (sProperty == "ReviewType")
										{
											//use the description instead of code, because if a user access this object it gets the descriptions from the portal
											//but on the server it is using the code for this property.
											//For correct configation if we have a review type named: "xyz" with the code "abc" we will have:
											//Assignment area: abc
											//Review type e: 2 "abc"

											if ( oValue.ToString() == oReview.ProjectApplication.ApplicationType.ApplicationTypeKey.ToString() + " " + oReview.ReviewType.Code + " " + oReview.ReviewType.Description)
												sAssignArea = oReview.ReviewType.Code;

										}
										else
											sAssignArea = oValue.ToString();
									}
								}

								//Load prjrevassignment
								else
								{
									oValue = base.GetProperty(sProperty);
									sAssignArea = oValue.ToString();
								}

								// A non-null value leads to the lookup even when sAssignArea
								// stayed empty, as happens when a ReviewType value does not match
								// the expected string.
								if ( oValue != null )
								{
                                    IProjectReviewAssignment objRevAssign= (IProjectReviewAssignment) ServerApplication.NewComponent("Welririx.CDR.Project.ProjectReviewAssignment", null, base.UserInfo);

									if ( objRevAssign != null )
									{
										objRevAssign.ProjectType = this.ApplicationType;
										objRevAssign.ReviewType = oReview.ReviewType;
										objRevAssign.AssignmentGroup = objRevAssGrp;
										objRevAssign.AssignmentArea = sAssignArea;

										res = objRevAssign.LoadByID();

										if (res.IsSuccess && !res.IsNoDataFound)
                                        {
                                            // Only an effective reviewer is returned; otherwise
                                            // the failure is logged on the review and callers see
                                            // a null reviewer and leave the review unassigned.
                                            if (objRevAssign.Reviewer.IsEffective)
                                            {                                           
                                                oReviewer = objRevAssign.Reviewer;                                                
                                            }
                                            else
                                            {
                                                ITemplateSetup objtemplatesetup = ServerApplication.NewComponent<ITemplateSetup>();
                                                objtemplatesetup.CDRProductFamily = CDRProductFamily.Project;
                                                Result resp = objtemplatesetup.LoadByKey();

                                                //Log the auto assignment failure on the review.
                                                oReview.ProcessCollectionsRecursively = true;
                                                ILog objLog = ServerApplication.NewComponent<ILog>();
                                                objLog.ProjectApplication.ProjectApplicationKey = ProjectApplicationKey;
                                                objLog.StartDateTime = ServerApplication.GetDateNow();
                                                objLog.StartedBy.EmployeeID = base.UserInfo.Employee.EmployeeID;                                               
                                                objLog.Comments = LoadLocalString("AutoAssignedReviewerExpiredLog");
                                                // The log type comes from the Project template
                                                // setup; when none is loaded or its code is blank, a
                                                // fixed code is used instead.
                                                if (resp.IsNoDataFound || objtemplatesetup.ProjIRAutoAssignFailedLogType.Code.Trim() == "")
                                                {
                                                    //This is an user defined one.
                                                    objLog.LogType.Code = "IRAAsnFail";
                                                }
                                                else
                                                {
                                                    objLog.LogType.Code = objtemplatesetup.ProjIRAutoAssignFailedLogType.Code;
                                                }
                                                // The Add result joins res, so a failed log entry
                                                // shows in the returned result while oReviewer stays
                                                // null.
                                                res += oReview.Log.Add(objLog);                                            
                                            }
                                        }
									}
								}
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				// res is replaced, dropping earlier results, and oReviewer is still null here.
				res = new Result(3624997, ResultSeverity.SEVERITY_WARNING, "Assignment group formula error", e);
			}
			
			return res;
		}

		/// <summary>
		/// Counts relevant reviews whose result matches sReviewResult case-insensitively; a
		/// single-space result matches only a single-space query. An empty or single-space
		/// sReviewType accepts any type, otherwise the type code must match case-insensitively.
		/// Example: ("approved", " ") counts every relevant review with result "APPROVED" whatever
		/// its type.
		/// </summary>
		public int CheckReviewStatus(string sReviewResult , string sReviewType)
		{
			int nCount = 0;

			if ( this.Reviews != null )
			{
				foreach ( IReview oReview in this.Reviews )
				{
					//If the review result is not space and the user is not searching on space
					//if the review result matches the review result and search for relevant only 
					//check the review type.
					//if the review type is null/space -> search only by result

					if ( (oReview.ReviewResult.Code.CompareTo(" ") != 0 && oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper()) || ( sReviewResult.CompareTo(" ") == 0 && oReview.ReviewResult.Code.CompareTo(" ") == 0) )
					{
						//determine if we need to check relevant only
						if (oReview.IsRelevantReview)
						{
							//determine if we need to review type
							if ( sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 ||  (sReviewType.Length > 0 && 
								sReviewType.CompareTo(" ") != 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()) )
								nCount++;
						}
					}//if 

				}//foreach
			}

			return nCount;
		}

        /// <summary>
        /// Public form of the filtered count, with bShowAll passed as false.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly)
        {
            return CheckReviewStatus(false, sReviewResult, sReviewType, bCheckRelevantOnly);
        }

        /// <summary>
        /// Counts reviews in three modes chosen by which filters are given, each using the
        /// relevance filter (flagged reviews only when bCheckRelevantOnly is true). With a result
        /// that is neither empty nor a space, it counts matching results, case-insensitive, whose
        /// type matches or when sReviewType is empty; a single-space sReviewType is compared as a
        /// code here. With only a type, it counts reviews of that type whose result is a single
        /// space. With neither, it counts single-space results. bShowAll widens each mode.
        /// </summary>
        private int CheckReviewStatus(bool bShowAll, string sReviewResult , string sReviewType, bool bCheckRelevantOnly)
		{
			int nCount = 0;

			if ( this.Reviews != null )
			{
				if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
				{
					foreach ( IReview oReview in this.Reviews )
					{
						if ( oReview.ReviewResult.Code.CompareTo(" ") != 0 && oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
						{
							//determine if we need to check relevant only
							if (bCheckRelevantOnly && oReview.IsRelevantReview ||
								!bCheckRelevantOnly)
							{
								//determine if we need to review type
								if ( sReviewType.Length == 0 || ( sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()) )
									nCount++;
								else if (bShowAll)
								{
									if ((bCheckRelevantOnly && oReview.IsRelevantReview) || !bCheckRelevantOnly)
									{
										if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
											nCount++;
									}
								}
							}
							else if (bShowAll)
							{
								if ((bCheckRelevantOnly && oReview.IsRelevantReview) || !bCheckRelevantOnly)
								{
									if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
										nCount++;
								}
							}
						}
						else if (bShowAll) 
						{
							if ((bCheckRelevantOnly && oReview.IsRelevantReview) || !bCheckRelevantOnly)
							{
								if (sReviewType.Length == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
									nCount++;
							}
						}

					}//foreach
				}
				else if ( sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0 )
				{
					foreach ( IReview oReview in this.Reviews )
					{
						//Check if user search by review type only
						if ((bCheckRelevantOnly && oReview.IsRelevantReview) || !bCheckRelevantOnly)
						{
							// continue keeps the bShowAll branch below from counting the same
							// review a second time.
							if (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper() && (oReview.ReviewResult.Code.CompareTo(" ") == 0) )
							{
								nCount++;
								continue;
							}
						}

						// With bShowAll, reviews of the type count whatever their result.
						if (bShowAll)
						{
							if ((bCheckRelevantOnly && oReview.IsRelevantReview) || !bCheckRelevantOnly)
							{
								if (sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper())
									nCount++;
							}
						}
					}//foreach
				}
				else
				{
					// && binds tighter than ||, so a review whose type code is empty or a space
					// counts whatever its result or relevance flag.
					foreach ( IReview oReview in this.Reviews )
					{
						//if user search for review type space and review result space and search for relevant only
						//In this case, we don't need to search for review type because it's space
						if(oReview.ReviewResult.Code.CompareTo(" ") == 0 && (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview)) ||
                            (oReview.ReviewType.Code.Length == 0 || oReview.ReviewType.Code.CompareTo(" ") == 0))
						{
							nCount++;
						}
						//Check if user search both but not for relevant only, or relevant only and the review is relevant review
						else if (bShowAll)
						{
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview || (oReview.ReviewType.Code.Length == 0 || oReview.ReviewType.Code.CompareTo(" ") == 0)))
							{
								nCount++;
							}
						}

					}//foreach
				}
			}//if

			return nCount;
		}

		#endregion

        /// <summary>
        /// Forwards to the six-argument overload that takes the table by ref, passing false as
        /// bShowAll and 1 as the second argument.
        /// </summary>
        public int CheckReviewStatus(string sReviewResult, string sReviewType, bool bCheckRelevantOnly, ref DataTable dtStatus)
        {
            return CheckReviewStatus(false, 1, sReviewResult, sReviewType, bCheckRelevantOnly, ref dtStatus);
        }

		#endregion Method
		
	}
}
