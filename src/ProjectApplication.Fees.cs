/*
 * Builds review status rows, deletes supervisor approvals, creates fees for a project application
 * and counts its fees by status. AddProcessStateFees loads a process state, queries the fee types
 * linked to it that fall inside their date windows, and passes each key to the protected AddFee
 * overload. That overload shares a running fee list and last calculation order across calls, so
 * each fee is calculated against the fees created before it. The public AddFee(IFee, string)
 * validates a fee, saves it in one transaction, then advances the process state. CheckReviewStatus
 * and the CheckFeeStatus overloads only read the Reviews and Application.Fees collections and
 * write to nothing but the passed status table.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;



namespace Welririx.CDR.Project
{
	/// <summary>
	/// Part of ProjectApplication class that interacts with the Fee objects
	/// </summary>
	public partial class ProjectApplication
	{
		/// <summary>
		/// Counts reviews that pass all three filters (result code, review type, relevance) and
		/// adds a "Failed" row for each one to dtStatus. With bShowAll, reviews that match only the
		/// type filter get a "Passed" row and are not counted. A review is still counted when its
		/// row already exists, so the count can exceed the number of rows added.
		/// </summary>
		private int CheckReviewStatus(System.Boolean bShowAll, int nStatusCheckKey, string sReviewResult, string sReviewType,bool bCheckRelevantOnly, ref DataTable dtStatus)
		{
			int nCount = 0;
			Result result = Result.Success;
			string sTable = "Review";
			string sReview = "";
			string sResult = "";

			if (Reviews != null)
			{
				foreach (IReview review in Reviews)
				{
					bool bShow = false;
					bool bReview = false;
					bool bOwner = false;

					

					// A blank or single-space filter means "no filter". A real filter matches
					// without regard to case, so "appr" matches "APPR". A review with a blank code
					// never matches a real filter.
					if (sReviewResult != null && sReviewResult.Length > 0 && (sReviewResult.CompareTo(" ") != 0))
					{						
						if (review.ReviewResult.Code != null && review.ReviewResult.Code.Length > 0 && (review.ReviewResult.Code.CompareTo(" ") != 0))
						{
							if (review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())
								bReview = true;
						}								
					}
					else
					{
						// With no result filter, only reviews that have no result code yet match.
						// For example, a null sReviewResult and a review code "APPR" leave bReview
						// false.
						if (review.ReviewResult.Code == null || review.ReviewResult.Code.Length == 0 || (review.ReviewResult.Code.CompareTo(" ") == 0))
							bReview = true;
					}

					// The type filter uses the same blank rules: an empty or single-space type
					// accepts every review type.
					if (sReviewType == null || sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || (sReviewType != null && sReviewType.Length > 0 && sReviewType.ToUpper() == review.ReviewType.Code.ToUpper()))
						bShow = true;

					// With bCheckRelevantOnly false, every review passes; with it true, only
					// reviews flagged as relevant pass.
					if (bCheckRelevantOnly == false || (bCheckRelevantOnly == true && review.IsRelevantReview == true))
						bOwner = true;


					sReview = review.ReviewType.Description;
					sResult =  "No result code";
					// If this localized lookup fails, the review is neither counted nor written to
					// dtStatus.
					result = base.LoadLocalString(ref sResult,"NoResult");
					if (result.IsSuccess)
					{

						// A real result code replaces the "no result" text in the row.
						if (review.ReviewResult.Code != null && review.ReviewResult.Code.Length > 0 && (review.ReviewResult.Code.CompareTo(" ") != 0))
						{
							sResult = review.ReviewResult.Code;							
						}


						if ( bShow == true && bReview == true && bOwner == true)
						{
							nCount++;
							// This looks for a row with the same type, status check key and review
							// key, so repeated calls with the same dtStatus do not add duplicate
							// rows.
							string sFilter =  "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString() + "'" +
								" and gcKey = '" + review.ReviewKey.ToString() + "'";

							DataRow [] dr = dtStatus.Select(sFilter);

							if (dr.Length == 0)
							{
								// The 14 values are positional and must follow dtStatus's column
								// order. The row carries the same type, review key and check key
								// that the duplicate filter searches on.
								dtStatus.Rows.Add(new Object [] 
								{
									"Failed"		
									,"N"			
									,sReview		
									,sResult		
									,sTable						
									,review.ReviewKey.ToString()
									,review.ReviewType.DynamicPORTALDescription.ToString()
									,nStatusCheckKey.ToString()
									,review.AssignedTo.EmployeeID
									,review.DueDate.ToShortDateString()
									,""										
									,review.ReviewType.Code
									,review.ReviewTypeNumber
									,""
								});
							}


						}
						else if (bShowAll == true)
						{
							// Show-all mode still requires the type filter. Reviews that failed
							// only the result or relevance test are listed as "Passed".
							if (bShow == true)
							{
								string sFilter =  "gcType = 'Review' and ProcessStateStatusCheckKey = '" + nStatusCheckKey.ToString() + "'" +
									" and gcKey = '" + review.ReviewKey.ToString() + "'";

								DataRow [] dr = dtStatus.Select(sFilter);

								if (dr.Length == 0)
								{
									dtStatus.Rows.Add(new Object [] 
									{
										"Passed"		
										,"N"			
										,sReview		
										,sResult		
										,sTable						
										,review.ReviewKey.ToString()
										,review.ReviewType.DynamicPORTALDescription.ToString()
										,nStatusCheckKey.ToString()
										,review.AssignedTo.EmployeeID
										,review.DueDate.ToShortDateString()
										,""										
										,review.ReviewType.Code
										,review.ReviewTypeNumber
										,""
									});
								}
							}
						}
					}
				}
			}
			return nCount;
		}					
		#region Supervisor Approval Methods

		/// <summary>
		/// Deletes the supervisor approvals of this application.
		/// </summary>
		/// <returns>Returns Result</returns>
		public Result DeleteSupervisorApprovals()
		{	
			// Deletes the approvals in collection order and stops at the first failure, adding a
			// fatal entry. Approvals deleted before that failure stay deleted.
			Result result = Result.Success;
			
            foreach (ISupervisorApproval objSupervisorApproval in SupervisorApprovals)
            {
                if (objSupervisorApproval.Delete().HasFailed)
                {
                    result = result.Add(3628999, ResultSeverity.Fatal, "An error occurred during PROJSUPOVR delete");
                    break;
                }
            }

			return result;
		}

		#endregion Supervisor Approval Methods

		#region Fee Methods

		/// <summary>
		/// Add the Linked Fees from FEETYPE
		/// </summary>
		/// <returns>Returns Result</returns>
		public Welririx.Core.Result AddProcessStateFees(string sProcessState)
		{
			// If sProcessState is empty, no state is loaded and result stays Success. The
			// ProcessStateKey test below then decides whether anything happens.
			Result result = Result.Success;

			IApplicationProcessState objState = (IApplicationProcessState) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState",null,UserInfo);
			if (sProcessState !=null && sProcessState.Length > 0 && objState != null)
			{
				objState.Code = sProcessState;
                objState.ApplicationType = ApplicationType;
				result = objState.LoadByID();
			}

			// NoDataFound is checked separately because it is not treated as a failure here. Keys
			// of 1 or less are skipped.
			if ( result.IsSuccess == true && result.Code != Result.NoDataFound.Code && objState.ProcessStateKey > 1)
			{		
				DBOperativeCollection dbOpList = new DBOperativeCollection();

				// The loop below reads the fee type key from column 0, so this entry must stay
				// first.
				dbOpList.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeTypeKey", OrderByDirection.ASC));
				dbOpList.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.CalculationOrder", OrderByDirection.ASC));

				DBOperativeCollection filter = new DBOperativeCollection();

				// Only fee types with a key above 1 are selected.
				filter.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeTypeKey", ComparisonOperator.GT,1));

				// The application type filter is applied only when this application has a type key
				// above 1; otherwise fee types of any application type qualify.
				if ( ApplicationType.ApplicationTypeKey > 1)
					filter.Add(new IDOperativeByCommonID("CDR.Project","FeeType.ApplicationType", ComparisonOperator.EQ,ApplicationType.ApplicationTypeKey));

				if (objState.ProcessStateKey > 1)
					filter.Add(new IDOperativeByCommonID("CDR.Project","FeeType.AddOnProcessState", ComparisonOperator.EQ,objState.ProcessStateKey));

				// Each nested pair combines a null test with a comparison against the current
				// server date, so that date bounds one end of the fee's validity window.
				DBOperativeCollection effectiveDateCheck = new DBOperativeCollection();		
				effectiveDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
				effectiveDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LE, ServerApplication.GetDateNow()));

				filter.Add(new IDOpNestCollection(effectiveDateCheck, Concatinator.And, Concatinator.None));				


		// The expiry date must be null or later than now; a fee expiring exactly now is excluded.
		DBOperativeCollection expireDateCheck = new DBOperativeCollection();
				expireDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
				expireDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GT, ServerApplication.GetDateNow()));

				filter.Add(new IDOpNestCollection(expireDateCheck, Concatinator.And, Concatinator.None));



// The same null-or-now check applies to the date from which the fee type may be used.
DBOperativeCollection usedFromDateCheck = new DBOperativeCollection();
				usedFromDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
				usedFromDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LE, ServerApplication.GetDateNow()));

				filter.Add(new IDOpNestCollection(usedFromDateCheck, Concatinator.And, Concatinator.None));				



// The used-to date must be null or after now, matching the expiry check.
DBOperativeCollection usedToDateCheck = new DBOperativeCollection();
				usedToDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
				usedToDateCheck.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GT, ServerApplication.GetDateNow()));

				filter.Add(new IDOpNestCollection(usedToDateCheck, Concatinator.And, Concatinator.None));


				// Rows come back by calculation order first, because AddFee calculates each fee
				// against the fees already built. For example, an order 20 fee sees the order 10
				// fees in FeeList.
				DBOperativeCollection dbResultList = new DBOperativeCollection();
				dbResultList.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.CalculationOrder",OrderByDirection.ASC));
				dbResultList.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.IsSurcharge",OrderByDirection.ASC));
				dbResultList.Add(new IDOperativeByCommonID("CDR.Project","FeeType.FeeLibraryType.FeeTypeKey",OrderByDirection.ASC));

				
				DataSource m_data = new DataSource();
				DataSetPager dsp = null;
				Welririx.Core.Data.SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
				CDBSchema dbSchema = null;		
				// The schema covers FeeType and its FeeLibraryType relation, so the filters above
				// can refer to library columns.
				schemaLoader.GenerateSchemaByCommonID("CDR.Project","FeeType", ref dbSchema);
				schemaLoader.GenerateSchemaByCommonID("CDR.Project","FeeType.FeeLibraryType", ref dbSchema);		
				m_data.Init(dbSchema, this.UserInfo.UsersDefaultProvider);				

				result = m_data.Select_AsSingleTable(dbOpList, filter, dbResultList, ref dsp);
				if (result.IsSuccess)
				{
					int nLastOrder =0;
					ArrayList FeeList = new ArrayList();

					// FeeList and nLastOrder carry over from one row to the next. The loop stops
					// at the first failure, and fees added before that stay in Application.Fees.
					foreach (DataRow row in dsp.Tables[0].Rows)
					{
							int nFeeTypeKey = this.GetProvider().GetInt(row[0]);
						result = AddFee(nFeeTypeKey,ref FeeList,ref nLastOrder);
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
		/// Add one Fee to ProjectApplication
		/// Call at several place, if add fee logic change, change here
		/// </summary>
		/// <param name="nFeeTypeKey"></param>
		/// <param name="FeeList"></param>
		/// <param name="nLastOrder"></param>
		/// <returns></returns>
		protected Result AddFee(int nFeeTypeKey, ref ArrayList FeeList, ref int nLastOrder)
		{			
			Result result = Result.Success;
			bool bAddFee = true;
			// Loads the fee type, asks its optional add-on condition whether to apply it, builds a
			// queued, computer-generated fee, and calculates it against FeeList and nLastOrder. A
			// successful fee is appended to both FeeList and Application.Fees.
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Project.FeeType",null,UserInfo);
			if (objFeeType != null)
			{
				objFeeType.FeeTypeKey = nFeeTypeKey;									
				result += objFeeType.LoadByKey();

				if (result.IsSuccess)
				{
					// A handler key above 1 means a condition is set. Only a bool return can veto
					// the fee; a null or any other type leaves bAddFee true.
					if (objFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object oReturn;
						result += ServerApplication.InvokeSpecificEvent(objFeeType.AddOnConditionFormula.HandlerKey,UserInfo,out oReturn,new object[] {this});
						if (result.IsSuccess && oReturn != null && oReturn.GetType() == typeof(bool))
						{
							bAddFee = (bool)oReturn;
						}						
					}

					if (bAddFee == true && result.IsSuccess)
					{
						IFee objFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee",null,UserInfo);
						if (objFee != null)
						{
							objFee.CDRProductFamily = CDRProductFamily.Project;
							// NoDataFound here means no applicable fee type version, so the fee is
							// skipped without a failure.
							result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType,this);
							if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
							{
								objFee.Application = this.Application;
								objFee.IsComputerGenerated = true;
								objFee.FeeType = objFeeType.FeeTypeKey;
								objFee.FeeCode = objFeeType.FeeCode;
								objFee.FeeDescription = objFeeType.FeeDescription;
								objFee.AppliedBy = UserInfo.Employee;
								objFee.AppliedDateTime = ServerApplication.GetDateNow();
								objFee.BudgetNumber = objFeeType.DestinationBudgetNumber;
								// These fixed values of 1 match the ones the public AddFee(int)
								// overload sets.
								objFee.Bill = 1;
								objFee.IsBillLiened = false;
								objFee.PaymentOrder = objFeeType.PaymentOrder;
								objFee.PenaltyRun.BillGenerationRunNumber = 1;
								objFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
								objFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
								objFee.IsRefundable = objFeeType.IsRefundable;
								objFee.FeeStatus = FeeStatus.Queued;
								objFee.SourceBudgetNumber = objFeeType.SourceBudgetNumber;
                                objFee.IsWaivable = objFeeType.IsWaivable;
								objFee.CalculationOrder = objFeeType.CalculationOrder;
								objFee.IsSurchargeFee = objFeeType.IsSurcharge;


								// The fees built so far and the last non-surcharge calculation
								// order are passed in so this fee can depend on them.
								result += objFee.CalculateAllFeeAmounts(FeeList, nLastOrder,this,true);	
								if (result.IsSuccess)
								{
									FeeList.Add(objFee);									
									// Only non-surcharge fees move nLastOrder. For orders 10, 10
									// (surcharge) and 20, the value goes 10, stays 10, then
									// becomes 20.
									if (nLastOrder != objFeeType.CalculationOrder && objFeeType.IsSurcharge == false)
									{
										nLastOrder = objFeeType.CalculationOrder;
									}

									if (result.IsSuccess)
									{
										result += Application.Fees.Add(objFee);
									}									
								}

							}
						}
					}
				}
        	}
			return result;
		}

		/// <summary>
		/// Add fee to Project Application.
		/// </summary>
		/// <param name="objFee">Fee</param>
		/// <param name="sFeeCode">FeeCode</param>
		/// <returns>Returns Result</returns>
		public Result AddFee(IFee objFee, string sFeeCode)
		{
			Result result = Result.Success;			

			// ValidateFee takes the fee by ref, so objFee may be a different instance afterwards.
			result = ValidateFee(ref objFee, sFeeCode);
			
			if (result.IsSuccess)
			{
				// The same transaction name is used by begin, commit and both rollbacks, and they
				// must stay identical.
				result += BeginTransaction("AddProjFee");				

				if (result.IsSuccess)
				{
					try
					{
						objFee.AppliedBy = UserInfo.Employee;
						objFee.AppliedDateTime = ServerApplication.GetDateNow();
						objFee.IsComputerGenerated = false;
                        objFee.CDRProductFamily = CDRProductFamily.Project;

                        // A forgiven fee keeps its status; every other status is reset to Queued.
                        if (objFee.FeeStatus != FeeStatus.Forgiven)
                            objFee.FeeStatus = FeeStatus.Queued;
						
						// Only a zero total triggers a calculation, so a caller-supplied amount is
						// kept.
						if (objFee.TotalAmount == 0.0m)
						{							
							result += objFee.CalculateTotalAmount(true);						
						}

						objFee.Application.ApplicationKey = Application.ApplicationKey;
						
						if (result.IsSuccess)
							result += objFee.Add();

						// The last-activity update runs only for a project application with a key
						// above 1.
						if (result.IsSuccess && ProjectApplicationKey > 1)
							result += UpdateLastActivityForApplication();

						if (result.IsSuccess)
						{
							result += CommitTransaction("AddProjFee");
							if (result.IsSuccess)
							{
								// ProcessNextState runs after the commit, so its failure is
								// reported but does not undo the saved fee.
								result += ProcessNextState();
							}
						}
						else
							result += RollBackTransaction("AddProjFee");
					}
					catch (Exception e)
					{
						// The rollback result replaces the earlier result, so messages gathered
						// before the exception are dropped and only the rollback and error entries
						// remain.
						result = RollBackTransaction("AddProjFee");
						result += new Result(3592995, ResultSeverity.Error, "An error occurs when creating fee for this application " + e.Message,e);						
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// Add fee to ProjectApplication.
		/// </summary>
		/// <param name="nFeeTypeKey">FeeTypeKey</param>
		/// <returns>Returns Result</returns>
		public Result AddFee(int nFeeTypeKey)
		{			
			Result result = Result.Success;
			bool bAddFee = true;
			// Follows the protected overload, but without the shared fee list or last order. It
			// also leaves calculation order and the surcharge flag unset, and it only adds the fee
			// to Application.Fees.
			IFeeType objFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Project.FeeType",null,UserInfo);
			if (objFeeType != null)
			{
				objFeeType.FeeTypeKey = nFeeTypeKey;									
				result += objFeeType.LoadByKey();

				if (result.IsSuccess)
				{
					if (objFeeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object oReturn;
						result += ServerApplication.InvokeSpecificEvent(objFeeType.AddOnConditionFormula.HandlerKey,UserInfo,out oReturn,new object[] {this});
						if (result.IsSuccess && oReturn != null && oReturn.GetType() == typeof(bool))
						{
							bAddFee = (bool)oReturn;
						}						
					}

					if (bAddFee == true && result.IsSuccess)
					{
						IFee objFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee",null,UserInfo);
						if (objFee != null)
						{
							objFee.CDRProductFamily = CDRProductFamily.Project;
							result += objFee.SetFeeTypeVersion(objFeeType.FeeLibraryType,this);
							if (result.IsSuccess && result.Code != Result.NoDataFound.Code)
							{
								objFee.Application = this.Application;
								objFee.IsComputerGenerated = true;
								objFee.FeeType = objFeeType.FeeTypeKey;
								objFee.FeeCode = objFeeType.FeeCode;
								objFee.FeeDescription = objFeeType.FeeDescription;
								objFee.AppliedBy = UserInfo.Employee;
								objFee.AppliedDateTime = ServerApplication.GetDateNow();
								objFee.BudgetNumber = objFeeType.DestinationBudgetNumber;
								objFee.Bill = 1;
								objFee.IsBillLiened = false;
								objFee.PaymentOrder = objFeeType.PaymentOrder;
								objFee.PenaltyRun.BillGenerationRunNumber = 1;
								objFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
								objFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
								objFee.IsRefundable = objFeeType.IsRefundable;
								objFee.FeeStatus = FeeStatus.Queued;
								objFee.SourceBudgetNumber = objFeeType.SourceBudgetNumber;
                                objFee.IsWaivable = objFeeType.IsWaivable;

								result += objFee.CalculateAllFeeAmounts(this,true);	
								if (result.IsSuccess)
								{
									result += Application.Fees.Add(objFee);									
								}

							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Check for Unpaid fees.
		/// </summary>
		/// <returns>Returns number of Unpaid fees.</returns>
		public int CheckFeeStatus()
		{
			// Counts every fee that is not Closed, not Deleted and not hidden, so a Queued or
			// Forgiven fee counts as unpaid.
			int unpaidFee = 0;

			IFeeCollection feeColl = Application.Fees;
			if (feeColl != null)
			{
				foreach (IFee gblFee in feeColl)
				{
					if (gblFee.FeeStatus != FeeStatus.Closed 
						&& gblFee.FeeStatus != FeeStatus.Deleted
						&& gblFee.IsHiddenInApplication != true)
					{
						unpaidFee += 1;
					}
				}
			}

			return unpaidFee;
		}

		/// <summary>
		/// Check for all unpaid fees.
		/// </summary>
		/// <param name="sFeeCode">FeeCode</param>
		/// <param name="sFeeDescription">FeeDescription</param>
		/// <returns>Number of Unpaid fees.</returns>
		public int CheckFeeStatus(string sFeeCode, string sFeeDescription, bool bCheckPaid)
		{
			// With no code or description, every fee is a candidate. Otherwise only fees of the
			// fee type found through its library entry and this application type are counted.
			int nCount = 0;

			Result result = Result.Success;
			IFeeCollection feeColl = Application.Fees;

			if (feeColl != null)
			{
				IFeeType gblFeeType = null;
				if (sFeeCode.Length > 0 || sFeeDescription.Length > 0)
				{
					gblFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Project.FeeType",null,UserInfo);
					if (gblFeeType != null)
					{
						gblFeeType.FeeLibraryType.FeeCode = sFeeCode;
						gblFeeType.FeeLibraryType.FeeDescription = sFeeDescription;
						gblFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.Project;

						// The library entry is loaded first by code, description and product
						// family; its result is then used to load the application-specific fee
						// type.
						result += gblFeeType.FeeLibraryType.LoadByID();
						if (result.IsSuccess)
						{
							gblFeeType.ApplicationType = ApplicationType;
							result += gblFeeType.LoadByID();									
						}
					}
				}

				if (result.IsSuccess)
				{
					foreach (IFee gblFee in feeColl)
					{
						bool bPass;
						bool bIsFeeType = true;

						// bCheckPaid counts Closed fees; otherwise it counts every status except
						// Closed.
						if (bCheckPaid)
							bPass = (gblFee.FeeStatus == FeeStatus.Closed);
						else
							bPass = (gblFee.FeeStatus != FeeStatus.Closed);

						if (sFeeCode.Length > 0 || sFeeDescription.Length > 0)
						{
							bIsFeeType = (gblFee.FeeType == gblFeeType.FeeTypeKey);
						}

						if (bPass)
						{
							// Deleted fees are excluded in both modes.
							if (bIsFeeType == true && gblFee.FeeStatus != FeeStatus.Deleted)
							{
								nCount++;
							}
						}
					}
				}
				else
				{
					// A failed fee type lookup throws rather than returning a count.
					throw (new ResultException(result));	
				}
			}
			return nCount;
		}
		#endregion Fee Methods
	}	
}
