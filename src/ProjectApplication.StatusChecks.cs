/*
 * Decides whether a project application may advance, and records why. The fee, inspection, review
 * and open-case checks each take one configured status check and return true when any of their
 * items is hit; for fees, a hit is a matching fee that still has a balance. Overloads that take a
 * DataTable also append result rows (Passed or Failed, entity, key, descriptions), and bShowAll or
 * bIncludePassedFees adds rows for items that passed. Planning conditions go through
 * ActiveMilestoneLogic and CheckPlanningConditionMilestone, which choose a milestone rule and test
 * it by date, formula, count or process state. GetNextProcessState picks the next milestone from a
 * formula or a default and vets it with ValidateProcessState, and the expiry date comes from an
 * optional formula.
 */
namespace Welririx.CDR.Project 
{ 
	using System;
	using System.Collections;
	using System.Data;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Configuration;


	using Welririx.CDR;
	using Welririx.CDR.Planning;
	using Welririx.CDR.CodeEnforcement;


	public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication
	{
	#region CheckStatus Methods

		/// <summary>
		/// Returns true when at least one fee on the application matches a fee status check of
		/// oStatusCheck and still owes more than half a cent. When bAddToTable is false it stops at
		/// the first such fee. When it is true it walks every fee and appends at most one row per
		/// fee and status check: Failed for owing fees, and Passed for matched fees that are
		/// settled and not in Bill status, but only if bIncludePassedFees is set. Fees whose type
		/// fails to load are skipped.
		/// </summary>
		private bool CheckApplicationStatusFees( IProcessStateStatusCheck				oStatusCheck ,
												 bool									bAddToTable  ,
												 bool									bIncludePassedFees ,
												 ref System.Data.DataTable				dtStatus     )
		{
			bool				bStatusResult;
			
			bStatusResult = false;
			Result result		= Result.Success;
			string				sEntity 	= "Fee";
			string				sText		= "";
			string				sExtType 	= "";
			string				sExtText 	= "";

			// See if get the FeeType business object which is needed to determine if fee has conditions
			IFeeType oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, this.UserInfo);
			// One FeeType component is reused for every fee and reloaded by key on each pass; if
			// it cannot be created, no fee is checked and the method returns false.
			if (oFeeType != null)
			{
				// First we need to create a FeeType business object since we now check against the fee conditions for it just
				// not the fee itself in case there are two fee's with the same code but different conditions
				foreach (IFee objFee in Application.Fees)
				{
					// Holds the strongest outcome for this fee across all fee status checks: 1
					// wins and ends the inner loop, 2 is kept unless a later owing match replaces
					// it, and a later 0 never resets it.
					int tempCheckValue = 0;
					oFeeType.FeeTypeKey = objFee.FeeType;
					result = oFeeType.LoadByKey();
					if (result.IsSuccess)
					{
						foreach (IProcessStateFeeStatusCheck objFeeStatusCheck in oStatusCheck.ProcessStateFeeStatusChecks)
						{
							int iCheck = 0;   // 0 - not met   1=met   2=passed

							iCheck = DoesFeeMatchStatusCheck(objFee, oFeeType, objFeeStatusCheck);

							// Example: a matched fee with TotalUnpaidAmount 0.004 falls to the
							// else branch and counts as passed, while 0.01 makes it an owing fee.
							if (iCheck == 1)
							{
								// Found fee that matches the parameters, let's see if there is an unpaid balance
								// An unpaid balance is anything above 0.005
								if(objFee.TotalUnpaidAmount > (decimal) 0.005)
								{
									tempCheckValue = iCheck;
									break;
								}
								// If fee does not have an unpaid balance then validate it as paid instead
								else
								{
									tempCheckValue = 2;
								}
							}
							else if (iCheck == 2)
							{
								tempCheckValue = iCheck;
								// We found a match between fee and fee status check, so now need to add it to table as passed
							}
						}
						// With bAddToTable false, the first owing fee settles the answer, so the
						// remaining fees are never loaded.
						if (tempCheckValue == 1) 
						{
							bStatusResult = true;
							if (!bAddToTable) break;
						}
						if (tempCheckValue > 0)
						{
							if (bAddToTable)
							{
								// Example: paid 1000 and unpaid 250 give a total of 1250, which
								// the N format renders as 1,250.00 under an en-US culture, so the
								// text reads like Description($1,250.00) - Unpaid Amount
								// ($250.00).
								decimal total = objFee.TotalPaidAmount + objFee.TotalUnpaidAmount;
								sText		= objFee.FeeDescription + "($" + total.ToString("N") + ") - Unpaid Amount ($" + objFee.TotalUnpaidAmount.ToString("N") + ")";
								sExtText	= oFeeType.DynamicPORTALDescription + "($" + total.ToString("N") + ") - Unpaid Amount ($" + objFee.TotalUnpaidAmount.ToString("N") + ")";
								// This literal is used only when the fee has FeeNotFound status;
								// any other status shows the configured display text of its
								// FeeStatus value.
								sExtType	= "No fee status";
								if (objFee.FeeStatus != FeeStatus.FeeNotFound)
								{
									EnumerationUtil enumUtil = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
									sExtType = enumUtil.GetDisplayText(objFee.FeeStatus);
								}
								// Matches on entity, status check key and fee key, so a fee
								// already recorded for this status check is not added twice, while
								// the same fee under a different status check still gets its own
								// row.
								string sFilter = "gcType = '" + sEntity + "' and ProcessStateStatusCheckKey = '" + oStatusCheck.ProcessStateStatusCheckKey.ToString() + "' and gcKey = '" + objFee.ApplicationFeeKey.ToString() + "'";
								DataRow[] rows = dtStatus.Select(sFilter);
								if (rows.Length == 0)
								{
									// Fee rows have twelve values: result, an N flag, text, status
									// text, entity, fee key, portal description, status check key,
									// external text, two blanks and fee class.
									// DataRowCollection.Add rejects an array longer than the
									// table's column count.
									if (tempCheckValue == 1)
									{
										// Add to dtStatus with result of NOT Passed
										dtStatus.Rows.Add( new Object[] {"Failed" , "N" , sText , sExtType , sEntity , objFee.ApplicationFeeKey.ToString() , oFeeType.DynamicPORTALDescription.ToString() , oStatusCheck.ProcessStateStatusCheckKey.ToString() , sExtText, "", "", oFeeType.FeeClass} );
									}
									else if (bIncludePassedFees && objFee.FeeStatus != FeeStatus.Bill && tempCheckValue == 2)
									{
										// Add to dtStatus with result of Passed
										dtStatus.Rows.Add( new Object[] {"Passed" , "N" , sText , sExtType , sEntity , objFee.ApplicationFeeKey.ToString() , oFeeType.DynamicPORTALDescription.ToString() , oStatusCheck.ProcessStateStatusCheckKey.ToString() , sExtText, "", "", oFeeType.FeeClass} );
									}
								}
							}
						}

					}
				}
			}

			return bStatusResult;
		}

		/// <summary>
		/// Returns true as soon as one inspection status check gets a positive
		/// CheckInspectionStatus result for its required result code and inspection type code; no
		/// rows are recorded.
		/// </summary>
		public bool 	CheckApplicationStatusInspections(IProcessStateStatusCheck objStatusCheck)
		{
			bool				bStatusResult;
			
			bStatusResult = false;
			int iCheck;
			// go through each status check of inspections
			foreach ( IProcessStateInspectionStatusCheck	objInspStatusCheck in objStatusCheck.ProcessStateInspStatusChecks)
			{
				iCheck = 0;
				iCheck = CheckInspectionStatus( objInspStatusCheck.InspectionResult.Code , objInspStatusCheck.InspectionType.Code );
				if (iCheck > 0) 
				{
					bStatusResult = true;
					break;
				}
			}

			return bStatusResult;
		}

		/// <summary>
		/// Public entry that records rows only for checks that fail, by passing bShowAll as false.
		/// </summary>
		public bool 	CheckApplicationStatusInspections(	IProcessStateStatusCheck				objStatusCheck	,
															ref System.Data.DataTable				dtStatus		)
		{
			return this.CheckApplicationStatusInspections(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Unlike the table-free overload, this does not stop at the first hit, so every inspection
		/// status check can add its rows. A status check key above 1 selects the overload that also
		/// receives the key and bShowAll; keys of 1 or less use the form without them.
		/// </summary>
		private bool 	CheckApplicationStatusInspections(	bool									bShowAll		,
															IProcessStateStatusCheck				objStatusCheck	,
															ref System.Data.DataTable				dtStatus		)
		{
			bool				bStatusResult;
			
			bStatusResult = false;
			int iCheck;
			// go through each status check of inspections
			foreach ( IProcessStateInspectionStatusCheck	objInspStatusCheck in objStatusCheck.ProcessStateInspStatusChecks)
			{
				iCheck = 0;
				if (objStatusCheck.ProcessStateStatusCheckKey > 1)
				{
					iCheck = CheckInspectionStatus( bShowAll, objStatusCheck.ProcessStateStatusCheckKey , objInspStatusCheck.InspectionResult.Code , objInspStatusCheck.InspectionType.Code , ref dtStatus);
				}
				else
				{
					iCheck = CheckInspectionStatus( objInspStatusCheck.InspectionResult.Code , objInspStatusCheck.InspectionType.Code , ref dtStatus);
				}
				if (iCheck > 0) 
				{
					bStatusResult = true;
				}
			}

			return bStatusResult;
		} // CheckApplicationStatusInspections

		/// <summary>
		/// Table-free review check; passes bShowAll as false.
		/// </summary>
		public bool 	CheckApplicationStatusReviews(IProcessStateStatusCheck objStatusCheck)
		{
			return this.CheckApplicationStatusReviews(false, objStatusCheck);
		}

		/// <summary>
		/// Returns true on the first review status check whose CheckReviewStatus result is
		/// positive. The trailing true argument is passed unchanged by every review call in this
		/// class.
		/// </summary>
		private bool 	CheckApplicationStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			bool				bStatusResult;
			
			bStatusResult = false;
			int iCheck;

			// go through each status check of reviews
			foreach ( IProcessStateReviewStatusCheck	objReviewStatusCheck in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				iCheck = 0;
				iCheck = CheckReviewStatus(bShowAll, objReviewStatusCheck.ReviewResult.Code , objReviewStatusCheck.ReviewType.Code , true );
				if (iCheck > 0) 
				{
					bStatusResult = true;
					break;
				}
			}

			return bStatusResult;
		} // CheckApplicationStatusReviews

		/// <summary>
		/// Records rows only for reviews that fail, by passing bShowAll as false.
		/// </summary>
		public bool 	CheckApplicationStatusReviews(	IProcessStateStatusCheck				objStatusCheck	,
														ref System.Data.DataTable				dtStatus		)
		{
			return this.CheckApplicationStatusReviews(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Mirrors the inspection table overload: there is no early exit, so every review check can
		/// add rows, and the key-aware overload is used only for status check keys above 1.
		/// </summary>
		private bool 	CheckApplicationStatusReviews(	bool									bShowAll		,
														IProcessStateStatusCheck				objStatusCheck	,
														ref System.Data.DataTable				dtStatus		)
		{
			bool				bStatusResult;
			
			bStatusResult = false;
			int iCheck;

			// go through each status check of reviews
			foreach ( IProcessStateReviewStatusCheck	objReviewStatusCheck in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				iCheck = 0;
				if (objStatusCheck.ProcessStateStatusCheckKey > 1)
				{
					iCheck = CheckReviewStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey, objReviewStatusCheck.ReviewResult.Code , objReviewStatusCheck.ReviewType.Code , true , ref dtStatus);
				}
				else
				{
					iCheck = CheckReviewStatus(objReviewStatusCheck.ReviewResult.Code , objReviewStatusCheck.ReviewType.Code , true , ref dtStatus);
				}
				if (iCheck > 0) 
				{
					bStatusResult = true;
				}
			}

			return bStatusResult;
		} // CheckApplicationStatusReviews

		/// <summary>
		/// Asks a code enforcement Case component for open cases at this application's address,
		/// parcel and property under the project management family. The table here is a local
		/// throwaway and false is passed as the flag, so only the boolean is kept. The result is
		/// false if the component cannot be created.
		/// </summary>
		public bool 	CheckApplicationStatusOpenCase( ArrayList oStatusCodes)
		{
			bool				bStatusResult;
			System.Data.DataTable	dtStatus = new System.Data.DataTable();

			bStatusResult = false;

			ICase objCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, this.UserInfo);
			if ( objCase != null )
			{
				bStatusResult = objCase.CheckOpenCase(this.Address.AddressKey, 
					this.Parcel.ParcelKey, 
					this.Property.PropertyKey,
					CDRProductFamily.ProjectManagement, false , ref dtStatus, oStatusCodes);
			}

			return bStatusResult;
		} // CheckApplicationStatusOpenCase

		/// <summary>
		/// Same lookup, but passes true and the caller's table so that CheckOpenCase can write rows
		/// into it.
		/// </summary>
		public bool 	CheckApplicationStatusOpenCase(ref System.Data.DataTable dtStatus, ArrayList oStatusCodes)
		{
			bool				bStatusResult;

			bStatusResult = false;

			ICase objCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, this.UserInfo);
			if ( objCase != null )
			{
				bStatusResult = objCase.CheckOpenCase(this.Address.AddressKey, 
					this.Parcel.ParcelKey, 
					this.Property.PropertyKey,
					CDRProductFamily.ProjectManagement, true , ref dtStatus, oStatusCodes);
			}

			return bStatusResult;

		} // CheckApplicationStatusOpenCase

		/// <summary>
		/// Also hands CheckOpenCase the status check key, which the two other overloads do not
		/// pass.
		/// </summary>
		private bool 	CheckApplicationStatusOpenCase(int nStatusCheckKey,  
													   ref System.Data.DataTable dtStatus, ArrayList oStatusCodes)
		{
			bool				bStatusResult;

			bStatusResult = false;

			ICase objCase = (ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, this.UserInfo);
			if ( objCase != null )
			{
				bStatusResult = objCase.CheckOpenCase(nStatusCheckKey, this.Address.AddressKey, 
					this.Parcel.ParcelKey, 
					this.Property.PropertyKey,
					CDRProductFamily.ProjectManagement, true , ref dtStatus, oStatusCodes);
			}


			return bStatusResult;
		} // CheckApplicationStatusOpenCase

		/// <summary>
		/// Finds the milestone to move to. A formula handler whose key is above 1 is tried first,
		/// and its return value is cast to string and validated. If that yields no state, the
		/// default next state is used unless its code is empty or a single space. oNextState stays
		/// null when neither source gives a valid, in-date state, and a Debug result is then added.
		/// </summary>
		public Result			GetNextProcessState(out IApplicationProcessState oNextState)
		{
			Result				result		= Result.Success;
			string				sPS			= "";
			oNextState						= null;

			// If the current milestone is not tied to this application's type, processing ends
			// with a Fatal result and oNextState left null.
			if (! IsCurrentMilestoneValid())
			{
				string sMessage = "The {0} milestone is associated with Application Type {1},"
					+ " not Application Type {2}.  Next milestone processing cannot be"
					+ " done for application {3}.";
				string sDescription = "";

				// The English template is the fallback and LoadLocalString may replace it. Its
				// four placeholders are filled with the milestone code, the milestone's
				// application type, this application's type and the application number.
				LoadLocalString(ref sMessage, "ApplicationTypeAndMilestoneNotAssociated");
				sDescription = string.Format(sMessage, this.ProcessState.Code, 
					this.ProcessState.ApplicationType.ApplicationType,
					this.ApplicationType.ApplicationType, this.ApplicationNumber);

				result = result + new Result(3592985L, 
					ResultSeverity.Fatal, sDescription);
			}
			else
			{
				// First try to do next milestone with a formula
				if (this.ProcessState.NextStateFormula.HandlerKey > 1)
				{
					object						oRetVal		= null;
					string						sPS2		= "";

					result = ServerApplication.InvokeSpecificEvent(this.
						ProcessState.NextStateFormula.HandlerKey,
						this.UserInfo, out oRetVal, this);

					if (result.IsSuccess && oRetVal != null)
					{
						// A non-string return value throws InvalidCastException at this cast.
						sPS2 = (string)oRetVal;
						result = this.ValidateProcessState(sPS2, out oNextState);
					}
				}
				// Reassigning result here means that a failure from validating the formula's state
				// is replaced by the default state's validation outcome.
				if (oNextState == null && this.ProcessState.DefaultNextState.Code.Length > 0 
					&& this.ProcessState.DefaultNextState.Code.CompareTo(" ") != 0)
				{
					sPS = this.ProcessState.DefaultNextState.Code;
					result = this.ValidateProcessState(sPS, out oNextState);
				}
				if (oNextState == null)
				{
					result = result + new Result(3951902L, 
						ResultSeverity.Debug, "There is no Next Process State specified");
				}
			} // else of IsCurrentMilestoneValid
			
			return result;
		} // GetNextProcessState

		/// <summary>
		/// Loads the process state with code sPS for this application's type and returns it in
		/// oNextState only if it exists and the current date lies within its effective and expiry
		/// dates. Missing data gives an Exception-severity Invalid Process State result. A null
		/// sPS, or a component that cannot be created, returns Success with oNextState null.
		/// </summary>
		private Result			ValidateProcessState(string sPS, out IApplicationProcessState oNextState)
		{
			Result				result		= Result.Success;
			oNextState						= null;

			IApplicationProcessState			oPS		= (IApplicationProcessState)ServerApplication.NewComponent(
													 "Welririx.CDR.Project.ApplicationProcessState",
													 null, this.UserInfo);
			if (oPS != null && sPS != null)
			{
				oPS.Code = sPS;
				oPS.ApplicationType = this.ApplicationType;				
				result = oPS.LoadByID();
				if (result.IsSuccess && result != Result.NoDataFound)
				{
					// Expiry is enforced only when the year exceeds 1, so DateTime.MinValue (1/1/0001)
					// never expires a state.
					if (oPS.ExpireDate.Year > 1)
					{
						if (oPS.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
						{
							result = result + new Result(3951903L, 
								ResultSeverity.Exception, "Invalid Process State");
						}
					}
					if (result.IsSuccess)
					{
						// The same Year > 1 guard means an unset effective date counts as already
						// effective; a date later than now rejects the state.
						if (oPS.EffectiveDate.Year > 1)
						{
							if (oPS.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
							{
								result = result + new Result(3951903L, 
									ResultSeverity.Exception, "Invalid Process State");
							}
						}
					}
					if (result.IsSuccess)
					{
						oNextState = oPS;
					}
				}
				else
				{
					result = result + new Result(3951903L, 
						ResultSeverity.Exception, "Invalid Process State");
				}
			}
			return result;
		} // ValidateProcessState

		/// <summary>
		/// Returns 1/1/0001 in ExpirationDate unless the application type's formula (key above 1)
		/// succeeds and returns an actual DateTime. The invocation's Result is passed back even
		/// when its value is dropped for being null or of another type.
		/// </summary>
		public Result CalculateApplicationExpirationDate(out DateTime ExpirationDate)
		{
			Result result = Result.Success;
			DateTime dt = new DateTime(1, 1, 1);
			ExpirationDate = dt;

			if (this.ApplicationType.ExpirationDateFormula.HandlerKey > 1)
			{
				object oRetVal = null;
				result = ServerApplication.InvokeSpecificEvent(this.ApplicationType.ExpirationDateFormula.HandlerKey, 
					this.UserInfo, out oRetVal, this);
				if (result.IsSuccess && oRetVal != null && oRetVal.GetType() == typeof(DateTime))
				{
					ExpirationDate = (DateTime)oRetVal;
				}
			}
			return result;
		}

		
	#endregion // CheckStatus methods

		/// <summary>
		/// Reloads only the Application object by key and returns that Result.
		/// </summary>
		public Result LoadAllApplicationCollections()
		{
			Result result = Result.Success;
			if (result.IsSuccess)
			{
				result = this.Application.LoadByKey();
			}
			return result;
		}


		/// <summary>
		/// Picks the deferred milestone when the condition's status enables deferral, otherwise the
		/// regular milestone rule. If the chosen rule's key is 1 or less, the result is null with
		/// no fallback to the other rule, and CheckPlanningConditionMilestone then treats the
		/// milestone as not reached.
		/// </summary>
		public IPlanningConditionMilestoneRule ActiveMilestoneLogic(IPlanningCondition cond)
		{
			IPlanningConditionMilestoneRule milestone = null;
			if (cond.Status.IsConditionDeferredMilestoneEnabled)
			{
				if (cond.DefferredMilestone.PlanningConditionMilestoneRuleKey > 1)
				{
					milestone = cond.DefferredMilestone;
				}
			}
			else
			{
				if (cond.MilestoneRule.PlanningConditionMilestoneRuleKey > 1)
				{
					milestone = cond.MilestoneRule;
				}
			}
			return milestone;
		}


		/// <summary>
		/// Returns true at the first outstanding planning condition, so later conditions are not
		/// evaluated; returns false when there are none.
		/// </summary>
		public bool CheckPlanningConditions()
		{
			bool result = false;
			foreach (IPlanningCondition cond in this.PlanningConditions)
			{
				result = this.CheckPlanningCondition(cond);
				if (result)
				{
					break;
				}
			}
			return result;
		}

		public bool CheckPlanningConditions(ref System.Data.DataTable dtStatus)
		{
			return this.CheckPlanningConditions(false, ref dtStatus);
		}


		/// <summary>
		/// Adds one summary row first, marked Y with key 0 and status check key 1, then lets
		/// CheckPlanningCondition add a row per condition. Every condition is visited, and the
		/// return is true if any is outstanding. The summary comes from CheckPlanningConditions(),
		/// so conditions are evaluated on both passes and their auto status formulas run each time.
		/// </summary>
		public bool CheckPlanningConditions(bool bShowAll, ref System.Data.DataTable dtStatus)
		{
			string sCheckConditionStatus = "";
			base.LoadLocalString(ref sCheckConditionStatus, m_CHECKPLANCOND);
			if (this.PlanningConditions.Count > 0)
			{
				if (this.CheckPlanningConditions())
				{
					// Summary rows carry eleven values, one fewer than fee rows;
					// DataRowCollection.Add leaves the remaining columns at their defaults.
					dtStatus.Rows.Add( new Object[] {"Failed" , "Y" , sCheckConditionStatus , "", "", "0" , "" , 1, "", "", ""} );
				}
				else
				{
					dtStatus.Rows.Add( new Object[] {"Passed" , "Y" , sCheckConditionStatus , "", "", "0" , "" , 1, "", "", ""} );
				}
			}

			bool result = false;
			bool temp = false;
			foreach (IPlanningCondition cond in this.PlanningConditions)
			{
				temp  = this.CheckPlanningCondition(bShowAll, cond, ref dtStatus);
				if (temp)
				{
					result = true;
				}
			}
			return result;
		}

		public bool CheckPlanningCondition(IPlanningCondition cond, ref System.Data.DataTable dtStatus)
		{
			return this.CheckPlanningCondition(false, cond, ref dtStatus);
		}

		/// <summary>
		/// Returns true only for an active condition of type Condition whose milestone is reached
		/// and that is neither met nor marked deleted. A null dtStatus skips reporting. With a
		/// table, a Failed row is always written for such a condition. Met, deleted,
		/// not-yet-reached, informational and inactive conditions write Passed rows only when
		/// bShowAll is set.
		/// </summary>
		public bool CheckPlanningCondition(bool bShowAll, IPlanningCondition cond, ref System.Data.DataTable dtStatus)
		{
			bool result= false;
			bool temp = false;
			string sDescription = "";

			if (cond.Status.IsConditionActive)
			{
				// Runs before the milestone and status flags are read, so the checks below see any
				// change it makes.
				ProcessAutoStatusFormula(cond);
				temp = CheckPlanningConditionMilestone(cond);
				if ( temp )
				{
					if (cond.ConditionType == ConditionTypeEnum.Condition)
					{
						if (!cond.Status.IsConditionMet)
						{
							if (!cond.Status.IsConditionMarkedAsDeleted)
							{
								if (temp)
								{
									result = true;
								}
							}
						}
					}
				}
			}
			// temp is only computed for active conditions; inactive ones take the final else
			// branch and never read it.
			if (dtStatus != null)
			{
				if (cond.Status.IsConditionActive)
				{
					if (cond.ConditionType == ConditionTypeEnum.Condition)
					{
						// Met is tested before deleted, so a condition that is both is reported as
						// met.
						if (cond.Status.IsConditionMet)
						{
							if (bShowAll)
							{
								LoadLocalString(ref sDescription, m_PLANCONDMET);
								// Condition rows fill seven columns: result, N, title, localized
								// reason, entity, condition key and condition text.
								dtStatus.Rows.Add( new Object[] {"Passed" , "N" , cond.ConditionTitle , 
																 sDescription , "Planning Condition" , 
																 cond.PlanningConditionKey.ToString() ,
																 cond.ConditionText } );
							}
						}
						else if (cond.Status.IsConditionMarkedAsDeleted)
						{
							if (bShowAll)
							{
								LoadLocalString(ref sDescription, m_PLANCONDDELETED);
								dtStatus.Rows.Add( new Object[] {"Passed" , "N" , cond.ConditionTitle , 
																 sDescription , "Planning Condition" , 
																 cond.PlanningConditionKey.ToString() ,
																 cond.ConditionText } );
							}
						}
						else if (!temp)
						{
							if (bShowAll)
							{
								LoadLocalString(ref sDescription, m_PLANCONDNA);
								dtStatus.Rows.Add( new Object[] {"Passed" , "N" , cond.ConditionTitle , 
																 sDescription , "Planning Condition" , 
																 cond.PlanningConditionKey.ToString() ,
																 cond.ConditionText } );
							}
						}
						else 
						{
							LoadLocalString(ref sDescription, m_PLANCONDNOTMET);
							dtStatus.Rows.Add( new Object[] {"Failed" , "N" , cond.ConditionTitle , 
															 sDescription , "Planning Condition" , 
															 cond.PlanningConditionKey.ToString() ,
															 cond.ConditionText } );
						}
					}
					else
					{
						if (bShowAll)
						{
							LoadLocalString(ref sDescription, m_PLANCONDINFO);
							dtStatus.Rows.Add( new Object[] {"Passed" , "N" , cond.ConditionTitle , 
															 sDescription , "Planning Condition" , 
															 cond.PlanningConditionKey.ToString() ,
															 cond.ConditionText } );
						}
					}
				}
				else
				{
					if (bShowAll)
					{
						LoadLocalString(ref sDescription, m_PLANCONDNOTACTIVE);
						dtStatus.Rows.Add( new Object[] {"Passed" , "N" , cond.ConditionTitle , 
														 sDescription , "Planning Condition" , 
														 cond.PlanningConditionKey.ToString() ,
														 cond.ConditionText } );
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Table-free twin of the overload above, with the same rules for the result; it also runs
		/// the auto status formula.
		/// </summary>
		public bool CheckPlanningCondition(IPlanningCondition cond)
		{
			bool result= false;
			bool temp = false;

			if (cond.Status.IsConditionActive)
			{
				ProcessAutoStatusFormula(cond);
				temp = CheckPlanningConditionMilestone(cond);
				if ( temp )
				{
					if (cond.ConditionType == ConditionTypeEnum.Condition)
					{
						if (!cond.Status.IsConditionMet)
						{
							if (!cond.Status.IsConditionMarkedAsDeleted)
							{
								if (temp)
								{
									result = true;
								}
							}
						}
					}
				}
			}
			return result;
		}
	
		/// <summary>
		/// Dispatches on the active milestone's rule type; a null milestone or an unlisted type
		/// counts as not reached. Dated rules test the condition's own MilestoneDate rather than
		/// anything on the rule.
		/// </summary>
		public bool CheckPlanningConditionMilestone(IPlanningCondition cond)
		{
			bool result = false;
			// First get the milestone
			IPlanningConditionMilestoneRule milestone = this.ActiveMilestoneLogic(cond);
			if (milestone != null)
			{
				switch (milestone.MilestoneRuleType)
				{
					case MilestoneTypeEnum.Dated:
		
						result = this.ProcessMilestoneDate(cond);
						break;
					case MilestoneTypeEnum.General:
						result = this.ProcessMilestoneFormula(milestone, cond);
						break;
					case MilestoneTypeEnum.Counted:
						result = this.ProcessMilestoneCount(milestone, cond);
						break;
					case MilestoneTypeEnum.ProcessState:
						result = this.ProcessMilestoneProcessState(milestone, cond);
						break;
					default:
						break;
				}
			}
			return result;
		} // CheckPlanningConditionMilestone

		/// <summary>
		/// An unset MilestoneDate is never reached. Otherwise the milestone is reached from that
		/// moment on, inclusive, so a current time equal to the date counts.
		/// </summary>
		public bool ProcessMilestoneDate(IPlanningCondition cond)
		{
			bool result = false;
			if (cond.MilestoneDate != NullDefault.DateTimeDefault)
			{
				if (ServerApplication.GetDateNow() >= cond.MilestoneDate)
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// True when any listed process state has a non-empty code equal to the application's
		/// current process state code. Empty codes are skipped, so they cannot match an empty
		/// current code.
		/// </summary>
		public bool ProcessMilestoneProcessState
			(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool result = false;
			foreach (IPlanningConditionMilstoneProjectProcState proc in milestone.ProjectProcessStates)
			{
				if (!proc.ProcessState.Code.Equals("") && proc.ProcessState.Code == this.ProcessState.Code)
				{
					result = true;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Runs the rule's formula with this application as the argument; a successful null or
		/// non-bool return counts as false. A failed invocation throws ResultException carrying the
		/// localized message and the failing Result. No formula (key 1 or less) means false.
		/// </summary>
		public bool ProcessMilestoneFormula
			(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool result = false;

			if( milestone.ProjectMilestoneRuleFormula.HandlerKey > 1 )
			{
				Result rt;
				object oRetVal = null;

				rt = ServerApplication.InvokeSpecificEvent(
					milestone.ProjectMilestoneRuleFormula.HandlerKey, 
					this.UserInfo, out oRetVal, this);

				if (rt.IsSuccess && oRetVal != null && oRetVal is bool)
				{
					result = (bool) oRetVal;
				}
				if (!rt.IsSuccess)
				{
					string Err = "Unexpected Error Occurred"; 
					base.LoadLocalString (ref Err, "UnexpectedError");
					throw new ResultException( Err, rt );
				}
			}
				
			return result;
		}

		/// <summary>
		/// Each pass asks whether the current process state appears anywhere in the rule's list.
		/// Once it does, the count formula runs with the condition, not the application, as its
		/// argument, and the loop stops after that one run. An empty list, no matching state or no
		/// count formula gives false, and a failed formula throws as in ProcessMilestoneFormula.
		/// </summary>
		public bool ProcessMilestoneCount
			(IPlanningConditionMilestoneRule milestone, IPlanningCondition cond)
		{
			bool result = false;
			foreach (IPlanningConditionMilstoneProjectProcState proj in 
				milestone.ProjectProcessStates)
			{
				if (this.ProcessMilestoneProcessState(milestone, cond))
				{
					if (milestone.ProjectCountFormula.HandlerKey > 1)
					{
						Result rt;
						object oRetVal = null;
						rt = ServerApplication.InvokeSpecificEvent(
							milestone.ProjectCountFormula.HandlerKey, 
							this.UserInfo, out oRetVal, cond);
	
						if (rt.IsSuccess && oRetVal != null && oRetVal is bool)
						{
							result = (bool) oRetVal;
						}
						if (!rt.IsSuccess)
						{
							string Err = "Unexpected Error Occurred"; 
							base.LoadLocalString (ref Err, "UnexpectedError");
							throw new ResultException( Err, rt );
						}
					}
					break;
				}
			}
			return result;
		}
	}
}
