using System;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

using Welririx.Core.ConfigurationNew.Derived.CDR;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a Project Application component.
	/// </summary>
	public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, IFeeRecalc {
		#region Public Methods
		
		/// <summary>
		/// specific only to Project V2.5
		///	update multiple applications with new information
		///
		///	Parameters:
		///	<param name="oApplList">a reference to an array list of application key</param>
		///			Contain a list of application key. The object type is int
		///	<returns>it's an out parameter. the input application key list.
		///		the ones that didn't get updated are in the output.</returns>
		///	</param>
		///
		///	Return Value:
		///		Result
		///		
		/// Scope: 
		///	Public
		/// </summary>
		public Result UpdateMultipleApplications( ref ArrayList oApplList ) {
			// This instance only carries the new values. A blank code or text, a zero number or a
			// default date means "leave that field as it is" on each target application.
			Result	oResult = Result.Success;
			// One component is reused for every key. LoadByKey refreshes it before each
			// application is changed.
			IProjectApplication oAPL = (IProjectApplication)ServerApplication.NewComponent( "Welririx.CDR.Project.ProjectApplication", this, this.UserInfo );

			//check input
			if ( ( null != oApplList ) && ( null != oAPL ) && oResult.IsSuccess ) {
				try {
					ArrayList oFailped = new ArrayList();

					bool bContinue;

					foreach ( object o in oApplList ) {
						// Once a load or update fails, the remaining keys are skipped. They are
						// not added to the failed list either.
						if ( oResult.IsSuccess ) {
							oAPL.ProjectApplicationKey = (int)o;
							oResult = oAPL.LoadByKey();
							if ( oResult.IsSuccess ) {
								//
								//	Check Inputs
								//
								if ( ( null != this.WorkType.Code ) &&
									( this.WorkType.Code.Trim().Length > 0 ) ) {
									oAPL.WorkType.Code = this.WorkType.Code;
								}

								if ( ( null != this.OccupancyType.Code ) &&
									( this.OccupancyType.Code.Trim().Length > 0 ) ) {
									oAPL.OccupancyType.Code = this.OccupancyType.Code;
								}

								if ( ( null != this.Priority.Code ) &&
									( this.Priority.Code.Trim().Length > 0 ) ) {
									oAPL.Priority.Code = this.Priority.Code;
								}

								if ( ( null != ProjectPhaseName ) &&
									( ProjectPhaseName.Trim().Length > 0 ) ) {
									oAPL.ProjectPhaseName = ProjectPhaseName;
								}
								if ( ( null != Comments ) &&
									( Comments.Trim().Length > 0 ) ) {
									// Comments are appended to the existing text with a space, not
									// replaced.
									oAPL.Comments = oAPL.Comments + " " + Comments;
								}
								if ( 0 !=  BuildingArea ) {
									oAPL.BuildingArea = BuildingArea;
								}
								if ( null != SubDivision ) {
									oAPL.SubDivision = SubDivision;
								}
								if ( 0 != NumberOfPages ) {
									oAPL.NumberOfPages = NumberOfPages;
								}
								if ( ( null != PhaseNumber ) &&
									( PhaseNumber.Trim().Length > 0 ) ) {
									oAPL.PhaseNumber = PhaseNumber;
								}
								if ( ( null != ProjectSizeDescription ) &&
									(ProjectSizeDescription.Trim().Length > 0) ) {
									oAPL.ProjectSizeDescription = ProjectSizeDescription;
								}
								if ( 0 != NumberOfProjects ) {
									oAPL.NumberOfProjects = NumberOfProjects;
								}
								// Year 1 is DateTime.MinValue, so an unset date is never copied.
								if ( ProposedStartDate.Year > 1 ) {
									oAPL.ProposedStartDate = ProposedStartDate;
								}
								if ( ProposedStopDate.Year > 1 ) {
									oAPL.ProposedStopDate = ProposedStopDate;
								}
								if ( TemporaryCOOIssuedDateTime.Year > 1 ) {
									oAPL.TemporaryCOOIssuedDateTime = TemporaryCOOIssuedDateTime;
								}
								if ( ExpireDateTime.Year > 1 ) {
									oAPL.ExpireDateTime = ExpireDateTime;
								}
								if ( 0.0m != DeclaredValuation ) {
									oAPL.DeclaredValuation = DeclaredValuation;
								}
								if ( 0.0m != CalculatedValuation ) {
									oAPL.CalculatedValuation = CalculatedValuation;
								}
								if ( 0.0m != ActualValuation ) {
									oAPL.ActualValuation = ActualValuation;
								}
								// Validation runs on the merged values, so a stored work type is
								// checked against a newly supplied occupancy type.
								bContinue = true;

								//now check to see if update is allowed
								//work type check
								if ( oAPL.WorkType.Code.Trim() != "" ) {
									if ( false == CDRUtils.ValidateFilterCode( CDRProductFamily.Project, CDRFilterCodeGroupType.Action, oAPL.ApplicationType.ApplicationType, oAPL.WorkType.Code, this.UserInfo ) ) {
										bContinue = false;
									}
								}

								//occupancy type check
								if ( oAPL.OccupancyType.Code.Trim() != "" ) {
									// Which filter table is used depends on what is filled in.
									// With a work type and an application type, the three-way rule
									// applies. With only a work type, the work/occupancy pair is
									// checked. With no work type, the application/occupancy pair
									// is checked.
									if ( oAPL.WorkType.Code.Trim() != "" ) {
										if ( oAPL.ApplicationType.ApplicationType.Trim() != "" ) {
											if ( ! CDRUtils.ValidateAppTypeWorkTypeOccTypeFilterCode( CDRProductFamily.Project, oAPL.ApplicationType.ApplicationType,
												oAPL.WorkType.Code, oAPL.OccupancyType.Code, this.UserInfo ) ) {
												bContinue = false;
											}
										} else {
											if ( !CDRUtils.ValidateFilterCode( CDRProductFamily.Project, CDRFilterCodeGroupType.WorkTypeOccupancyType,
												oAPL.WorkType.Code, oAPL.OccupancyType.Code, this.UserInfo ) ) {
												bContinue = false;
											}											
										}
									}
									else {
										if ( !CDRUtils.ValidateFilterCode( CDRProductFamily.Project, CDRFilterCodeGroupType.AppTypeOccupancyType,
											oAPL.ApplicationType.ApplicationType, oAPL.OccupancyType.Code, this.UserInfo ) ) {
											bContinue = false;
										}
									}
								}

								// An application that fails validation is not saved and does not
								// stop the loop. Its key is recorded once in the failed list.
								if ( bContinue ) {
									oResult += oAPL.UpdateApplication();
								}
								else {
									if ( oFailped.IndexOf( oAPL.ProjectApplicationKey ) == -1 ) {
										oFailped.Add( oAPL.ProjectApplicationKey );
									}
								}
							}
						}
					}
					// On return the caller's list holds only the keys that failed validation. If
					// an exception occurs, the list is left as passed in.
					oApplList = oFailped;
				} catch ( Exception err ) {
					oResult = new Result( 3592998, ResultSeverity.Fatal, err.Message, err );
				}
			}

			return oResult;
		}

		/// <summary>
		/// update applicants for multiple applications
		///	Parameters:
		///	<param name="oApplList">a reference to an array list of application key</param>
		///			Contain a list of application key. The object type is int
		///	<param name="oApplicant">an applicant object</param>
		///	<param name="bAddNew">true - add new; false - update existing</param>
		///	</param>
		///
		///	Return Value:
		///		Result
		///		
		/// Scope: 
		///	Public
		/// </summary>
		public Result UpdateApplicantsForMultipleApplications( ArrayList oApplList, IApplicant oApplicant, bool bAddNew ) {
			Result	oResult = Result.Success;

			IProjectApplication oAPL = (IProjectApplication)ServerApplication.NewComponent( "Welririx.CDR.Project.ProjectApplication", this, this.UserInfo );

			if ( ( null != oApplList ) && ( null != oAPL ) && ( null != oApplicant ) && oResult.IsSuccess ) {
				try {

					// Stops adding after the first failed result. Keys already processed keep
					// their new applicant.
					foreach ( object o in oApplList ) {
						if ( oResult.IsSuccess ) {
							oAPL.ProjectApplicationKey = (int)o;

							// Only adding is handled. With bAddNew false, nothing is changed.
							if ( bAddNew ) {
								// AddApplicant loads the application itself and checks for
								// duplicates and the primary flag. Each application gets its own
								// transaction.
								oResult += oAPL.AddApplicant( oApplicant, true );
							}
						}
					}
				} catch ( Exception err ) {
					oResult += new Result( 3592998, ResultSeverity.Fatal, err.Message, err );
				}
			}

			return oResult;
		}

		/// <summary>
		/// remove applicant for multiple applications
		///	Parameters:
		///	<param name="oApplList">a reference to an array list of application key</param>
		///			Contain a list of application key. The object type is int
		///	<param name="oApplicant">an applicant object - the user must specify the applicant type</param>
		///
		///	Return Value:
		///		Result
		///		
		/// Scope: 
		///	Public
		/// </summary>
		public Result RemoveApplicantsForMultipleApplications( ArrayList oApplList, IApplicant oApplicant ) {
			Result	oResult = Result.Success;
			IProjectApplication oAPL = (IProjectApplication)ServerApplication.NewComponent( "Welririx.CDR.Project.ProjectApplication", this, this.UserInfo );
			IApplicant oAPPL;

			if ( ( null != oApplList ) && ( null != oAPL ) && ( null != oApplicant ) ) {
				// A primary applicant can't be removed only when the billing product is licensed.
				// Otherwise primary applicants are removed like any other.
				if ( true == this.UserInfo.HasPurchasedServerLicense( CDRConstant.BillingProduct() ) &&
					oApplicant.IsPrimaryApplicant ) {
					// Primary applicant cannot be deleted

					string strErr = "The primary applicant cannot be deleted";
					base.LoadLocalString( ref strErr, "CannotDeletePrimaryApplicantWarning" );
					oResult += new Result( 3592986, ResultSeverity.Information, strErr );
				}
				else if ( oResult.IsSuccess ) {
					try {

						foreach ( object o in oApplList ) {
							oAPL.ProjectApplicationKey = (int)o;
							oResult += oAPL.LoadByKey();

							if ( oResult.IsSuccess ) {
								oAPPL = (IApplicant)ServerApplication.NewComponent( "Welririx.CDR.Project.Applicant", this.UserInfo );
								if ( oAPPL != null ) {
									// The applicant to delete is found by matching against each
									// application's applicants. A key above 1 means a match
									// exists.
									oAPL.Applicants.GetDuplicateApplicant( oApplicant, out oAPPL );
									if ( oAPPL.ApplicantKey > 1 ) {
										oResult += oAPPL.DeleteApplicant();
									}
								}
							}
						}
					} catch ( Exception err ) {
						oResult += new Result( 3592998, ResultSeverity.Fatal, err.Message, err );
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// update status and milestone for multiple applications
		///	Parameters:
		///	<param name="oApplList">a reference to an array list of application key</param>
		///			Contain a list of application key. The object type is int
		///	<param name="oStatusLog">a status log object - whose creation date / time is set to null</param>
		///			it keeps track of all the status changes
		///	<param name="bStatusOnly">is the sql a status only update. true - yes; false - no</param>
		///
		///	Return Value:
		///		Result
		///		
		/// Scope: 
		///	Public
		/// </summary>
		public Result UpdateStatusMilestoneForMultipleApplications( ArrayList oApplList, IStatusLog oStatusLog, bool bStatusOnly ) {
			Result	oResult = Result.Success;

			IProjectApplication oAPL = (IProjectApplication)ServerApplication.NewComponent( "Welririx.CDR.Project.ProjectApplication", this, this.UserInfo );

			if ( ( null != oApplList ) && ( null != oAPL ) && oResult.IsSuccess ) {
				try {
					foreach ( object o in oApplList ) {
						if ( oResult.IsSuccess ) {
							oAPL.ProjectApplicationKey = (int)o;
							oResult = oAPL.LoadByKey();
							if ( oResult.IsSuccess ) {
								// In status-only mode just the status is written and logged.
								// Otherwise status and process state are set together and saved
								// through UpdateProcessState.
								if ( bStatusOnly ) {
									// An empty code keeps the application's current value.
									if ( ProjectApplicationStatus.Code.Length > 0 ) {
										oResult += oAPL.UpdateApplicationStatus( ProjectApplicationStatus, oStatusLog );
									}
								}
								else { //both
									if ( ProjectApplicationStatus.Code.Length > 0 ) {
										oAPL.ProjectApplicationStatus = ProjectApplicationStatus;
									}
									if ( ProcessState.Code.Length > 0 ) {
										oAPL.ProcessState = ProcessState;
									}
									oResult = oAPL.UpdateProcessState( oStatusLog );
								}
							}
						}
					}
				} catch ( Exception err ) {
					oResult = new Result( 3592998, ResultSeverity.Fatal, err.Message, err );
				}
			}

			return oResult;
		}

		/// <summary>
		///	Add/Update Applicant / Owner
		///	Parameters:
		///		<param name="oAppl">an Applicant</param>
		///		<param name="bCheckFirst">check for duplicates and primary applicant before adding</param>
		///
		///	Return Value:
		///		Result
		///		
		/// Scope: 
		///	Public
		/// </summary>
		public Result AddApplicant( IApplicant oAppl, bool bCheckFirst ) {
			Result		oResult = Result.Success;

			oAppl.ProjectApplication.ProjectApplicationKey = ProjectApplicationKey;
			// The key is preferred. The application number is used only when no key is set. With
			// neither, the application is not reloaded.
			if ( ProjectApplicationKey > 1 ) {
				oResult = LoadByKey();
			}
			else if ( ApplicationNumber.Length > 0 ) {
				oResult = LoadByID();
			}

			if ( oResult.IsSuccess ) {
				oResult = BeginTransaction( "AddProjApplicant" );
			}

			if ( oResult.IsSuccess ) {
				try {
					bool bContinue = true;

					if ( bCheckFirst ) {
						// This may demote the current primary applicant inside the same
						// transaction, so a later rollback restores it.
						oResult = CheckBeforeAddOrUpdateApplicant( ref oAppl, out bContinue );
					}

					if ( oResult.IsSuccess && bContinue != false ) {
						oAppl.ProjectApplication.ProjectApplicationKey = ProjectApplicationKey;
						if ( oResult.IsSuccess ) {
							oResult += oAppl.Add();
						}

						// Private and Alert severities count as success but still roll back the
						// add.
						if ( oResult.IsSuccess && ( oResult.Severity != ResultSeverity.Private &&
                     oResult.Severity != ResultSeverity.Alert ) ) {
							// Contractor licence autofill and the next-state step run after the
							// commit. Their failures do not undo the added applicant. They are
							// reported as one Information result naming the failed steps, e.g.
							// "AutoFill,NextState".
							oResult = CommitTransaction( "AddProjApplicant" );
							String strErr = "";
							if ( oResult.IsSuccess ) {
								Result oSubResult = Result.Success;
								oSubResult = AutoFillContractorLicenses( oAppl );

								if ( ! oSubResult.IsSuccess ) {
									strErr = strErr + "AutoFill";
								}

								Result oSubResult1 = Result.Success;
								oSubResult1 += ProcessNextState();

								if ( !oSubResult1.IsSuccess ) {
									if ( strErr.Length > 0 ) {
										strErr = strErr + ",";
									}
									strErr = strErr	+ "NextState";
								}

								if ( strErr.Length > 0 ) {
									oResult += new Result ( 3590999, ResultSeverity.Information, strErr );
								}

							}
						}
						else {
							oResult += RollBackTransaction( "AddProjApplicant" );
						}
					}
					else {
						oResult += RollBackTransaction( "AddProjApplicant" );
					}
				} catch ( Exception err ) {
					oResult = RollBackTransaction( "AddProjApplicant" );
					oResult += new Result( 3590999, ResultSeverity.Fatal, err.Message, err );
				}
			}

			return oResult;
		}

		
		/// <summary>
		///	CheckBeforeAddOrUpdateApplicant this method will be called from
		///	both AddApplicant and UpdateApplicant methods for Checking duplicates and IscontactPrimary
		///	Parameters
		///		<param name="oAPL">a reference to an Applicant</param>
		///		<param name="bContinue">out true or false, weather to countinue to update or not . </param>
		///		
		/// Return Value:
		///		Result
		///		
		/// Scope: 
		///	Private
		/// </summary>
		private  Result CheckBeforeAddOrUpdateApplicant( ref IApplicant oAPL, out bool bContinue ) {
			Result oRes = Result.Success;
			bContinue = true;

			IApplicant oDupApp;
			// A duplicate stops the add with an Information result, not an error.
			oRes += this.Applicants.GetDuplicateApplicant( oAPL, out oDupApp );

			if ( oRes.IsSuccess && oDupApp.ApplicantKey > 1 ) {
				bContinue = false;
				oRes += new Result( 3592987, ResultSeverity.Information, "Duplicate applicant found" );  
			}

			// Only one primary applicant is kept. The existing primary is cleared before the new
			// one is added.
			if ( bContinue && oRes.IsSuccess && oAPL.IsPrimaryApplicant ) {
				IApplicant oPrimaryAppl;
				this.Applicants.GetPrimaryApplicant( out oPrimaryAppl );
				if ( oRes.IsSuccess && ( oPrimaryAppl != null ) && oPrimaryAppl.ApplicantKey > 1 ) {
					oPrimaryAppl.IsPrimaryApplicant = false;
					oRes += oPrimaryAppl.UpdateApplicant();
				}
			}

			return oRes;
		}

		
		/// <summary>
		///	post the cashiering payments and pay the selected fees
		///
		/// Scope: 
		///	Public
		/// </summary>
		public Result PostCashieringPayments( IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval ) {
			Result oResult = Result.Success;
			ComponentList CollPaymentList = new ComponentList( this.UserInfo );
			bool rollit = false;

			#region Get Template Setup info
			
			// The template supplies the cash budget number stamped on every payment.
			ITemplateSetup oTemplate = (ITemplateSetup)ServerApplication.NewComponent( "Welririx.CDR.TemplateSetup", null, this.UserInfo );
			if ( oTemplate != null ) {
				oTemplate.PrimaryKey = CDRProductFamily.Project;
				oResult = oTemplate.LoadByKey();
			}

			#endregion

			// All payments, escrow withdrawals, approvals and fee payments commit or roll back
			// together.
			if ( oResult.IsSuccess ) {
				oResult = BeginTransaction( "PostCashieringPayments" );
			}
			if ( oResult.IsSuccess ) {
				rollit = true;
				try {
					//first, let's save payments
					foreach ( DictionaryEntry de in PaymentsList ) {
						int esKey = 0;
						IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent( "Welririx.CDR.FeePayment", null, this.UserInfo );
						if ( oPayment != null ) {
							oPayment = (IFeePayment)de.Value;
							if ( oPayment != null ) {
								oPayment.Application.ApplicationKey = this.Application.ApplicationKey;
								//process date time of getting all payments
								oPayment.PaymentDateTime = ServerApplication.GetDateNow();
								oPayment.SourceBudgetNumber.Code = oTemplate.CashBudgetNumber.Code;
								// Cashiering payments are confirmed immediately for their full
								// amount.
								oPayment.AmountConfirmed = oPayment.PaymentAmount;
								oPayment.PaymentStatus = PaymentStatus.Confirmed;
								oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();

								// An escrow payment first records a withdrawal so the payment can
								// be linked to its transaction number. For other methods the link
								// stays 0.
								if ( oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow ) {
									//add transaction
									IEscrowTransaction oTransaction = (IEscrowTransaction)ServerApplication.NewComponent( "Welririx.Resources.EscrowTransaction", null, this.UserInfo );
									if ( oTransaction != null ) {
										oTransaction.TransactionAmount = oPayment.PaymentAmount;
										// The transaction takes TakenBy as supplied, before it is
										// overwritten with the current employee below.
										oTransaction.TransactionBy = oPayment.TakenBy;
										oTransaction.TransactionType = EscrowTransactionType.Withdrawal;
										oTransaction.TransactionDateTime = oPayment.PaymentDateTime;
										oTransaction.Comments = oPayment.Comments;
										oTransaction.EscrowAccount = oPayment.EscrowAccount;

										oResult += oTransaction.AddTransaction();

										if ( oResult.IsSuccess ) {
											esKey = oTransaction.TransactionNumber;
										}
									}
								}

								oPayment.Contact = oContact;
								oPayment.TakenBy = this.UserInfo.Employee;

								oPayment.EscrowTransaction.TransactionNumber = esKey;

								oResult += oPayment.Add();

								// Only payments saved with a key are passed on to fee payment,
								// keyed by their payment key.
								if ( oResult.IsSuccess && oPayment.PaymentKey > 1 ) {
									CollPaymentList.Add( oPayment, oPayment.PaymentKey.ToString() );

									CDRConfig configCDR = (CDRConfig)ServerApplication.ConfigContext.GetConfig( "CDR" );
									// A supervisor approval is recorded only for escrow payments,
									// when a supervisor is given and the CDR configuration
									// requires approval for this product family.
									if ( oPayment.PaymentMethod == ApplicationPaymentMethod.Escrow && null != oApproval && 
										oApproval.Supervisor.UserKey > 1 &&
										null != configCDR &&
										configCDR.PayWithEscrowRequiresApproval(Application.CDRProductFamily) ) {
										oApproval.ApprovalType = SupervisorOverType.PaywithEscrow;
										oApproval.FeePayment.PaymentKey = oPayment.PaymentKey;
										oResult += oApproval.Add();
									}
								}
							}
						}
					}

					// Fees are paid only if every payment was saved. An empty selection posts
					// payments without paying fees.
					if ( oResult.IsSuccess && SelectedFeesList.Count > 0 ) {
						oResult += PayFeesFromCashiering( ref SelectedFeesList, ref CollPaymentList );
					}

					if ( oResult.IsSuccess ) {
						oResult += CommitTransaction( "PostCashieringPayments" );

						if ( oResult.IsSuccess ) {
							// Cleared after the commit so that an exception in ProcessNextState
							// does not roll back committed work.
							rollit = false;

							oResult += ProcessNextState();
						}
					}
					else {
						oResult += RollBackTransaction( "PostCashieringPayments" );
					}

				} catch ( Exception err ) {
					oResult = new Result( 3592991, ResultSeverity.Fatal, "Pay Fee related error", err );
					if ( rollit ) {
						oResult += RollBackTransaction( "PostCashieringPayments" );
					}
				}
			}

			return oResult;
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// called by PostCashieringPayments to handle the fee payment
		///	Parameters:
		///		<param name="collFeeList">the fees selected for payment</param>
		///		<param name="collFeePayments">the payments posted for the fees</param>
		///
		///	Return Value:
		///		Result
		///		
		/// Scope: 
		///	Private
		/// </summary>
		private Result PayFeesFromCashiering( ref ComponentList collFeeList, ref ComponentList collFeePayments ) {
			Result oResult = Result.Success;

			#region Call Event Agency
			object oAgencyResult = null;
			// An agency handler for BeforePayFees can stop the payment by returning a failed
			// result.
			oResult = ServerApplication.InvokeAllAgencyEvents( this.GetType().ToString(), "BeforePayFees", this.UserInfo, ref oAgencyResult, this );
			if ( oResult.IsSuccess ) 
			{
			#endregion
				// Named separately so it can nest inside the caller's PostCashieringPayments
				// transaction.
				oResult = this.BeginTransaction( "PayFeesFrCashiering" );
				if ( oResult.IsSuccess ) {
					try {
						decimal overAmount = 0.0m;
						// The existing overpayment balance is passed along so it can be applied to
						// the selected fees.
						Application.GetOverpaymentBalance( ref overAmount, CDRProductFamily.Project );

						oResult = this.Application.PostCashieringPayments( ref collFeeList, ref collFeePayments, overAmount, CDRProductFamily.Project, this );

						if ( oResult.IsSuccess ) {
							oResult = this.CommitTransaction( "PayFeesFrCashiering" );
						}
						else {
							oResult += this.RollBackTransaction( "PayFeesFrCashiering" );
						}
					} catch ( Exception err ) {
						oResult = new Result( 3592991, ResultSeverity.Fatal, "Fee related error", err );
						oResult += this.RollBackTransaction( "PayFeesFrCashiering" );
					}
				}
			#region Call Event Agency
			}

			if ( oResult.IsSuccess ) 
			{
				// AfterPayFees is raised only when fees were paid and committed.
				oResult = ServerApplication.InvokeAllAgencyEvents( this.GetType().ToString(), "AfterPayFees", this.UserInfo, ref oAgencyResult, this );
			}
			#endregion

			return oResult;
		}

		#endregion

		#region InternalMethods

		/// <summary>
		///	Apply Prefix according to ApplicationType
		///
		/// Return Value:
		///		result
		///		
		/// Scope: 
		///	Public
		/// </summary>
		public Result ApplyPrefix() {
			Result oResult = Result.Success;
			String str = "";

			// Numbering applies only when the application type defines a prefix. Otherwise the
			// number is left unchanged and nothing is saved.
			if ( ApplicationType.ApplicationNumberPrefix != null &&
				ApplicationType.ApplicationNumberPrefix.Length > 0 ) {
				oResult += Application.CDRPrefix( this, CDRProductFamily.Project, out str );

				if ( oResult.IsSuccess ) {
					// The number is the type prefix followed by the generated part, e.g. "BP" +
					// "000123" gives "BP000123".
					ApplicationNumber = ApplicationType.ApplicationNumberPrefix + str;
				} 

				// Saves the application whenever a prefix exists.
				oResult += this.UpdateApplication();
			}

			return oResult;
		}


		#endregion
	}

}
