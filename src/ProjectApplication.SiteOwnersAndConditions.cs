
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;


using Welririx.Resources;
using Welririx.Property;

namespace Welririx.CDR.Project
{
	public partial class ProjectApplication : Welririx.CDR.Project.ProjectApplicationBase, IProjectApplication

	{
		private Result GetSiteOwners(ApplicationSiteOption SiteOption, int key, out System.Collections.ArrayList CurrentOwners)
		{
			Result result = Result.Success;
			CurrentOwners = new System.Collections.ArrayList();
			if (SiteOption == ApplicationSiteOption.Address)
			{
				IAddress addr =  (IAddress) ServerApplication.NewComponent("Welririx.Property.Address",null,this.UserInfo);
				if (addr != null)
				{
					addr.AddressKey = key;
					addr.ProcessCollectionsRecursively = true;
					result = addr.LoadByKey();
					// NoDataFound can still count as success. Owners are looked up only when the
					// site record actually loaded.
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						IAddressContactLinkCollection AddressContacts = (IAddressContactLinkCollection) ServerApplication.NewComponent("Welririx.Property.AddressContactLinkCollection",null,this.UserInfo);
						if (AddressContacts != null)
						{
							result += AddressContacts.GetCurrentOwners(CurrentOwners, key);
						}
						// The parcel owners are used only as a fallback when the address itself
						// has no current owners. Owners from every linked parcel are gathered into
						// the same list.
						if (CurrentOwners.Count == 0)
						{
							foreach (IAddressParcelLink apl in addr.AddressParcelLinks)
							{
								// Keys of 1 or less are treated as "no record" throughout this
								// class. Such parcels are skipped.
								if (apl.Parcel.ParcelKey > 1)
								{
									IParcelContactLinkCollection ParcelContacts = (IParcelContactLinkCollection) ServerApplication.NewComponent("Welririx.Property.ParcelContactLinkCollection",null,this.UserInfo);
									if (ParcelContacts != null)
									{
										result += ParcelContacts.GetCurrentOwners(CurrentOwners, apl.Parcel.ParcelKey, true);
									}
								}
							}
						}
					}
				}
			}
			else if (SiteOption == ApplicationSiteOption.Parcel)
			{
				IParcel Parcel = (IParcel) ServerApplication.NewComponent("Welririx.Property.Parcel",null,this.UserInfo);
				if (Parcel != null)
				{
					Parcel.ParcelKey = key;
					Parcel.ProcessCollectionsRecursively = true;
					result = Parcel.LoadByKey();
					if (result.IsSuccess && !result.IsNoDataFound )
					{
						IParcelContactLinkCollection ParcelContacts = (IParcelContactLinkCollection) ServerApplication.NewComponent("Welririx.Property.ParcelContactLinkCollection",null,this.UserInfo);
						if (ParcelContacts != null)
						{
							result += ParcelContacts.GetCurrentOwners(CurrentOwners, key, true);
						}
						// This mirrors the address branch: the addresses linked to the parcel are
						// consulted only when the parcel itself has no current owners.
						if (CurrentOwners.Count == 0)
						{
							foreach (IAddressParcelLink apl in Parcel.AddressParcelLinks)
							{
								if (apl.Parcel.ParcelKey > 1)
								{
									IAddressContactLinkCollection AddressContacts = (IAddressContactLinkCollection) ServerApplication.NewComponent("Welririx.Property.AddressContactLinkCollection",null,this.UserInfo);
									if (AddressContacts != null)
									{
										result += AddressContacts.GetCurrentOwners(CurrentOwners, apl.Address.AddressKey);
									}
								}
							}
						}
					}
				}
			}
			else if (SiteOption == ApplicationSiteOption.Property)
			{
				IPropertyInformationContactCollection PropertyContacts = (IPropertyInformationContactCollection) ServerApplication.NewComponent("Welririx.Property.PropertyInformationContactCollection",null,this.UserInfo);
				if (PropertyContacts != null)
				{
					result += PropertyContacts.GetCurrentOwners(CurrentOwners, key);
				}
			}

			return result;
		}

		private Result RemoveSiteOwners(ApplicationSiteOption SiteOption, int SiteKey)
		{
			Result result = Result.Success;
			// NoSite and keys of 1 or less mean there is no previous site, so there is nothing to
			// remove.
			if (SiteOption != ApplicationSiteOption.NoSite && SiteKey > 1)
			{
				System.Collections.ArrayList CurrentOwners = new ArrayList();
 				result = GetSiteOwners(SiteOption, SiteKey, out CurrentOwners);
				if (result.IsSuccess && CurrentOwners.Count > 0)
				{
					IApplicantCollection ApplicantsToRemove = (IApplicantCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicantCollection",null,this.UserInfo);
					if (ApplicantsToRemove != null)
					{
						foreach (int id in CurrentOwners)
						{
							foreach (IApplicant appl in this.Applicants)
							{
								// Only contact-type applicants that were added automatically are
								// removed. Owners entered by hand remain even when they match a
								// site owner.
								if (appl.Contact.ContactKey == id && appl.ApplicantType == ProjectApplicantType.Contact && appl.IsAutoPopulated)
								{
									ApplicantsToRemove.Add(appl);
								}
							}
						}
						// The removals are gathered first and applied in a second loop, so
						// this.Applicants is not changed while it is being enumerated. Loaded
						// applicants are deleted from storage, and unsaved ones are only dropped
						// from the collection. Only the result of the last Delete is kept.
						foreach (IApplicant appl in ApplicantsToRemove)
						{
							if (appl.IsLoaded)
							{
								result = appl.Delete();
							}
							else
							{
								this.Applicants.Remove(appl);
							}
						}
					}
				}
			}
			return result;
		}

		private Result FillSiteOwners()
		{
			Result result = Result.Success;

			ArrayList CurrentOwnersList = new ArrayList();
			// The site is chosen by priority: address first, then parcel, then property. Only the
			// first one with a key above 1 is used.
			if (this.Address.AddressKey > 1)
			{
				result = GetSiteOwners(ApplicationSiteOption.Address, this.Address.AddressKey, out CurrentOwnersList);
			}
			else if (this.Parcel.ParcelKey > 1)
			{
				result = GetSiteOwners(ApplicationSiteOption.Parcel,this.Parcel.ParcelKey, out CurrentOwnersList);
			}
			else if (this.Property.PropertyKey > 1)
			{
				result = GetSiteOwners(ApplicationSiteOption.Property, this.Property.PropertyKey, out CurrentOwnersList);
			}

			// When the site has no key, the list stays empty and nothing is filled in.
			if (result.IsSuccess && CurrentOwnersList.Count > 0)
			{
				// auto populate primary contact, only if there are no primary applicants
				bool bIsPrimary = true;
				IApplicantCollection ApplicantsCurrent =  (IApplicantCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicantCollection",null,this.UserInfo);
				if (ApplicantsCurrent != null)
				{
					foreach (IApplicant appl in this.Applicants)
					{
						if (appl.IsPrimaryApplicant)
						{
							bIsPrimary = false;
							break;
						}
					}
				}

				// make arraylist unique
				CurrentOwnersList = SortingUtils.RemoveDuplicates<int>(CurrentOwnersList);

				// bFound is set when the contact is already an applicant and reset at the end of
				// each pass, so every owner id starts its check as not found.
				bool bFound = false;
				foreach (int id in CurrentOwnersList)
				{
					IApplicant Applicant = (IApplicant) ServerApplication.NewComponent("Welririx.CDR.Project.Applicant",null,this.UserInfo);
					// After a failed CreateProjectApplicant or Add, the remaining owners are
					// skipped but still looped over. The first failing result is what gets
					// returned.
					if (result.IsSuccess)
					{
						// The applicant is built before the duplicate check because its ContactKey
						// is what gets matched against the existing applicants. If the contact
						// does not load, the ContactKey stays unset and result carries NoDataFound
						// into the add step below.
						result = CreateProjectApplicant(Applicant, id, bIsPrimary);
						this.Applicants.AutoPage = false;
						foreach (IApplicant appl in this.Applicants)
						{
							if (appl.Contact.ContactKey == Applicant.Contact.ContactKey)
							{
								// When the owner is already an applicant, that existing row
								// becomes primary instead of a new one being added. This happens
								// only while no primary has been assigned yet.
								if (bIsPrimary)
								{
									appl.IsPrimaryApplicant = true;
									bIsPrimary = false;
								}
								bFound = true;
								break;
							}
						}

						if (!bFound)
						{
							//only add project applicant if the applicant has been loaded
							if (result.IsSuccess)
							{
								Applicant.IsAutoPopulated = true;
								Applicant.ProjectApplication = this;
								result = this.Applicants.Add(Applicant);
							}

							//  if the applicant was not added because there is no email,
							//  the error is ignored
							if (result.Code == 3590995L)
							{
								result = Result.Success;
							}
							// After the first owner not already present, later new owners are
							// never made primary, even if that first add failed and the error was
							// cleared below.
							bIsPrimary = false;
						}
						else
						{
							bFound = false;
						}
					}
				}
			}


			return result;
		}

		/// <summary>
		/// This method calls the private method that gets the current owners and
		/// applicants for a parcel or primary address on the project application
		/// and auto-populates the Applicant collection
		/// </summary> 
		/// <returns>Result</returns> 
		public Result FillPrimarySiteCurrentOwners()
		{
			// With paging on, the duplicate and primary checks in FillSiteOwners would see only
			// one page of applicants.
			this.Applicants.AutoPage = false;

			//fill in site owners
			return FillSiteOwners();
		}

		/// <summary>
		/// This method calls the private method that gets the current owners and
		/// applicants for a primary site and auto-populates the Applicant collection
		/// after deleting the primary site owners.
		/// </summary> 
		/// <param name = "siteOption">primary site type</param> 
		/// <param name = "siteKey">primary site key</param> 
		/// <returns>Result</returns> 
		public Result FillPrimarySiteCurrentOwners(ApplicationSiteOption siteOption, int siteKey)
		{
			// Paging is turned off so the removal and duplicate checks see every applicant, not
			// just the current page.
			this.Applicants.AutoPage = false;
			Result result = Result.Success;

			//remove old site information
			result = RemoveSiteOwners(siteOption, siteKey);


			//fill in new site information
			if (result.IsSuccess)
			{
				result = FillSiteOwners();
			}

			return result;
		}

		private Result CreateProjectApplicant(IApplicant oNewAppl, int iContactKey, bool bPrimaryOwner)
		{
			Result result = Result.Success;

			IContact Contact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact",null,this.UserInfo);
			if (Contact != null && oNewAppl != null)
			{
				Contact.ContactKey = iContactKey;

				result += Contact.LoadByKey();
				// The applicant is filled in only when the contact exists. A failed load with
				// another error code still reaches this branch.
				if (!result.IsNoDataFound)
				{
					oNewAppl.Contact.ContactKey = Contact.ContactKey;
					oNewAppl.ApplicantType = ProjectApplicantType.Contact;
					oNewAppl.EffectiveDate = ServerApplication.GetDateToday();
					oNewAppl.IsPrimaryApplicant = bPrimaryOwner;
				}
			}	

			return result;
		}

		/// <summary>
		/// This method checks to see if there are any existing APPROJLICCHK records and
		/// deletes them.  
		/// </summary> 
		/// <returns>Result</returns> 
		public Result DeleteApplicantLicenseChecks()
		{
			Result result = Result.Success;
			foreach (IApplicantLicenseCheck apl in this.ApplicantLicenseChecks)
			{
				// The loop stops at the first failed delete. Checks deleted before the failure
				// stay deleted.
				if (apl.Delete().HasFailed)
				{
					result = result.Add(3768997L, ResultSeverity.Critical, "An error occurred during APPROJLICCHK delete");
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// This method checks to see if there are any existing APPROJLICCHK records
		/// for the given ContactIdentity and deletes them.  
		/// </summary> 
		/// <returns>Result</returns> 
		public Result DeleteApplicantLicenseChecks(IContactIdentity contactIdentity)
		{
			Result result = Result.Success;

			if (contactIdentity != null)
			{
				ArrayList licenseCheckKeysToDelete = new ArrayList();
				foreach (IApplicantLicenseCheck applicantLicenseCheck in this.ApplicantLicenseChecks)
				{
					if (applicantLicenseCheck.RequiredContractorLicense.Licensee.IdentityKey == contactIdentity.IdentityKey)
					{
						licenseCheckKeysToDelete.Add(applicantLicenseCheck.LicenseCheckKey);
					}
				}

				// Keys are collected first and each check is reloaded and deleted separately, so
				// ApplicantLicenseChecks is not changed while it is enumerated. The loop stops
				// acting after the first failure.
				foreach (int licenseCheckKey in licenseCheckKeysToDelete)
				{
					if (result.IsSuccess)
					{
						IApplicantLicenseCheck applicantLicenseCheck =  (IApplicantLicenseCheck) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicantLicenseCheck", UserInfo);
						if (applicantLicenseCheck != null)
						{
							applicantLicenseCheck.LicenseCheckKey = licenseCheckKey;
							result = applicantLicenseCheck.LoadByKey();
							if (result.IsSuccess && !result.IsNoDataFound)
							{
								result = applicantLicenseCheck.Delete();
							}
						}
					}

				}
			}

			return result;
		}

		private Result DeleteApplicantLicenseCheck(int ContractorLicenseKey)
		{
			Result result = Result.Success;
			foreach (IApplicantLicenseCheck apl in this.ApplicantLicenseChecks)
			{
				result = apl.RequiredContractorLicense.Load();
				if (result.IsSuccess && apl.RequiredContractorLicense.ContractorsLicenseKey == ContractorLicenseKey)
				{
					result = apl.Delete();
					// Removing from the collection inside the foreach is followed immediately by
					// break, so enumeration never continues on the modified collection. Only the
					// first matching check is deleted.
					this.ApplicantLicenseChecks.Remove(apl);
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// This method checks to see if there are any existing PROJASSOCPROP records and
		/// deletes them.  
		/// </summary> 
		/// <returns>Result</returns> 
		public Result DeleteAssociatedProperties()
		{
			Result result = Result.Success;
			foreach (IAssociatedProperty assocProp in this.AssociatedProperties)
			{
				if (assocProp.DeleteAssociatedProperty().HasFailed)
				{
					result = result.Add(3964997L, ResultSeverity.Critical, "An error occurred during PROJASSOCPROP delete");
					break;
				}
			}

			return result;
		}
			/// <summary>
		/// This method checks to see if there are any existing PROJCOND records and
		/// deletes them.  
		/// </summary> 
		/// <returns>Result</returns> 
		public Result DeleteConditions()
		{
			Result result = Result.Success;
			foreach (ICondition cond in this.Conditions)
			{
				if (cond.Delete().HasFailed)
				{
					result = result.Add(3598996L, ResultSeverity.Critical, "An error occurred during PROJCOND delete");
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// This method checks inserts and updates the record for the Condition collection
		/// </summary> 
		/// <param name = "oCond">PROJCOND record to be added</param> 
		/// <returns>Result</returns> 
		public Result AddCondition(ICondition oCond)
		{
			Result result = Result.Success;
			
			//load the project application
			if (this.ProjectApplicationKey > 1)
			{
				result = this.LoadByKey();
			}
			else if (this.ApplicationNumber.Length > 0)
			{
				result = this.LoadByID();
			}

			if (result.IsSuccess)
			{
				result = this.BeginTransaction("AddProjectCondition"); 
			}

			if (result.IsSuccess)
			{
				try
				{
					// The second argument tells the check whether this is an add (true) or an
					// update (false).
					result = CheckBeforeAddOrUpdateCondition(oCond, true);
					if (result.IsSuccess)
					{
						result = oCond.Add();

						if (result.IsSuccess)
						{
							// ProcessNextState runs only after a successful commit, outside the
							// transaction. If it fails, the condition is still saved.
							result = CommitTransaction("AddProjectCondition");
							if (result.IsSuccess)
							{
								result = ProcessNextState();
							}
						}
						else 
						{
							result += RollBackTransaction("AddProjectCondition");
						}
					}
					else
					{
						result += RollBackTransaction("AddProjectCondition");
					}
				}
				catch (System.Exception ex)
				{
					// The rollback result replaces any earlier result, and the exception result is
					// then added to it.
					result = RollBackTransaction("AddProjectCondition");
					result += new Result(3598998L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// This method checks updates the record for the Condition collection
		/// </summary> 
		/// <param name = "oCond">PROJCOND record to be updated</param> 
		/// <returns>Result</returns> 
		public Result UpdateCondition(ICondition oCond)
		{
			Result result = Result.Success;

			//load the project application
			if (this.ProjectApplicationKey > 1)
			{
				result = this.LoadByKey();
			}
			else if (this.ApplicationNumber.Length > 0)
			{
				result = this.LoadByID();
			}

			if (result.IsSuccess)
			{
				result = this.BeginTransaction("UpdateProjectCondition"); 
			}

			if (result.IsSuccess)
			{
				try
				{
					result = CheckBeforeAddOrUpdateCondition(oCond, false);
					// NoDataFound from the check means there is nothing to update. The transaction
					// is rolled back without an error.
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						result = oCond.Update();

						if (result.IsSuccess)
						{
							result = CommitTransaction("UpdateProjectCondition");
							if (result.IsSuccess)
							{
								result = ProcessNextState();
							}
						}
						else
						{
							result += RollBackTransaction("UpdateProjectCondition");
						}
					}
					else
					{
						result += RollBackTransaction("UpdateProjectCondition");
					}
				}
				catch (System.Exception ex)
				{
					result = RollBackTransaction("UpdateProjectCondition");
					result += new Result(3598997L, ResultSeverity.Error, ex);
					
				}
			}

			return result;
		}

		/// <summary>
		/// This method checks deletes the record for the Condition collection
		/// </summary> 
		/// <param name = "oCond">PROJCOND record to be deleted</param> 
		/// <returns>Result</returns> 
		public Result DeleteCondition(ICondition oCond)
		{
			Result result = Result.Success;

			//load the project application
			if (this.ProjectApplicationKey > 1)
			{
				result = this.LoadByKey();
			}
			else if (this.ApplicationNumber.Length > 0)
			{
				result = this.LoadByID();
			}

			if (result.IsSuccess)
			{
				result = this.BeginTransaction("DeleteProjectCondition"); 
			}

			if (result.IsSuccess)
			{
				try
				{
					result = oCond.LoadByKey();
					if (result.IsSuccess)
					{
						result = oCond.Delete();
					}

					if (result.IsSuccess)
					{
						result = CommitTransaction("DeleteProjectCondition");
						if (result.IsSuccess)
						{
							// Unlike add and update, the ProcessNextState result is combined with
							// the commit result rather than replacing it.
							result += ProcessNextState();
						}
					}
					else 
					{
						result += RollBackTransaction("DeleteProjectCondition");
					}
				}
				catch (System.Exception ex)
				{
					result = RollBackTransaction("DeleteProjectCondition");
					result += new Result(3598996L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// This method checks to look up any process state conditions for the process state passed in, and
		/// then adds all conditions that are not complete to the application
		/// </summary> 
		/// <param name = "sProcessState">The process state code</param> 
		/// <returns>Result</returns> 
		public Result AddProcessStateConditions(string sProcessState)
		{
			Result result = Result.Success;

			IApplicationProcessState appState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState",null,this.UserInfo);
			if (sProcessState != null && sProcessState.Length > 0 && appState != null)
			{
				appState.Code = sProcessState;
				appState.ApplicationType = this.ApplicationType;
				result = appState.LoadByID();
			}

			// This is skipped when the state code is empty or the state does not load. In that
			// case, ProcessStateKey keeps its unset value.
			if (result.IsSuccess && result.Code != Result.NoDataFound.Code && appState.ProcessStateKey > 1)
			{
				ComponentList list = null;
				result = this.ApplicationType.GetProcessStateConditionTypes(appState.ProcessStateKey, out list);
				if (result.IsSuccess && list != null)
				{
					foreach (DictionaryEntry Entry in list)
					{
						IConditionType oCondType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionType",null,this.UserInfo);
						if (oCondType != null)
						{
							// The freshly created component is replaced by the list entry. Only
							// the null check on the new component decides whether the entry is
							// used.
							oCondType = (IConditionType)Entry.Value;
							bool bAdd = true;
							object oResult = null;
							// A formula handler can veto adding the condition by returning false.
							// Any result that is not a Boolean leaves bAdd true.
							if (oCondType.AddOnConditionFormula.HandlerKey > 1)
							{
								result = ServerApplication.InvokeSpecificEvent( oCondType.AddOnConditionFormula.HandlerKey , this.UserInfo, out oResult, new object[] { this });
								if (result.IsSuccess && oResult != null && oResult.GetType() == typeof(System.Boolean))
								{
									bAdd = (System.Boolean)oResult;
								}
							}

							if (bAdd)
							{
								ICondition oCond = (ICondition)ServerApplication.NewComponent("Welririx.CDR.Project.Condition",null,this.UserInfo);
								if (oCond != null)
								{
									oCond.ProjectApplication = this;
									oCond.ConditionType = oCondType;
									oCond.IsSupervisorRequired = oCondType.IsSupervisorApprovalRequired;
									oCond.AppliedBy = this.UserInfo.Employee;
									oCond.AppliedDateTime = ServerApplication.GetDateNow();
									oCond.IsComputerGenerated = true;
									oCond.IsApproved = false;

									// Adding stops at the first failed add. Conditions added
									// before it stay in the collection.
									result = this.Conditions.Add(oCond);
									if (!result.IsSuccess)
									{
										break;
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
		/// This method checks to if the condition character string passed in is in the ConditionType
		/// collection.  If so, a new condition is created and added to the Condition collection.
		/// </summary> 
		/// <param name = "sConditionType">The CONDTYP to be looked up and added</param> 
		/// <returns>Result</returns> 
		public Result AddCondition(string sConditionType)
		{
			Result result = Result.Success;
			IConditionType oCondType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Project.ConditionType",null,this.UserInfo);
			if (oCondType != null)
			{
				oCondType.Code = sConditionType;
				oCondType.ApplicationType = this.ApplicationType;
				result = oCondType.LoadByID();
			}

			if (result.IsSuccess && oCondType != null)
			{
				// An unset date has year 1, so an unset effective date is already in effect. The
				// condition must be in effect and either have no expiry or expire in the future.
				if (oCondType.EffectiveDate.Year < 1 ||
					(oCondType.EffectiveDate < ServerApplication.GetDateNow() &&
					(oCondType.ExpireDate.Year <= 1 || oCondType.ExpireDate > ServerApplication.GetDateNow())))
				{
					ICondition oCond = (ICondition)ServerApplication.NewComponent("Welririx.CDR.Project.Condition",null,this.UserInfo);
					if (oCond != null)
					{
						oCond.ProjectApplication = this;
						oCond.ConditionType = oCondType;
						oCond.IsSupervisorRequired = oCondType.IsSupervisorApprovalRequired;
						oCond.AppliedBy = this.UserInfo.Employee;
						oCond.AppliedDateTime = ServerApplication.GetDateNow();
						oCond.IsComputerGenerated = true;
						oCond.IsApproved = false;

						result = this.Conditions.Add(oCond);
					}
				}
			}

			return result;
		}

		/// <summary>
		/// This method gets the count of conditions that are not approved
		/// </summary> 
		/// <returns>number of conditions not approved for this application</returns> 
		public int CheckConditionStatus()
		{
			int iCount = 0;
			if (this.Conditions != null)
			{
				foreach (ICondition cond in this.Conditions)
				{
					if (!cond.IsApproved)
					{
						iCount++;
					}
				}
			}
			return iCount;
		}

		/// <summary>
		/// This method gets the count of conditions for a status ("true" for approved)
		/// </summary> 
		/// <param name = "bIsApproved">true or false for IsApproved</param> 
		/// <returns>number of conditions (approved or not) for this application</returns> 
		public int CheckConditionStatus(bool bIsApproved)
		{
			int iCount = 0;
			if (this.Conditions != null)
			{
				foreach (ICondition cond in this.Conditions)
				{
					if (cond.IsApproved == bIsApproved)
					{
						iCount++;
					}
				}
			}
			return iCount;
		}

		/// <summary>
		/// This method gets the count of conditions for a status ("true" for approved) for a specific Condition Type
		/// </summary> 
		/// <param name = "sConditionType">Condition Type as string</param> 
		/// <param name = "bIsApproved">true or false for IsApproved</param> 
		/// <returns>number of conditions (approved or not) for this application</returns> 
		public int CheckConditionStatus(string sConditionType, bool bIsApproved)
		{
			int iCount = 0;
			if (this.Conditions != null)
			{
				foreach (ICondition cond in this.Conditions)
				{
					// An empty or single-space type means "any type". The type codes are compared
					// without regard to case.
					if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0 ||
						(sConditionType.Length > 0 && cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
					{
						if (cond.IsApproved == bIsApproved)
						{
							iCount++;
						}
					}
				}
			}
			return iCount;
		}

		/// <summary>
		/// This method gets the count of conditions for a status ("true" for approved) for a specific Condition Type
		/// </summary> 
		/// <param name = "sConditionType">Condition Type as string</param> 
		/// <param name = "bIsApproved">true or false for IsApproved</param> 
		/// <returns>number of conditions (approved or not) for this application</returns> 
		public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
		{
			return this.CheckConditionStatus(false, sConditionType, sApprovalCode, bIsApproved);
		}

		private int CheckConditionStatus(bool bShowAll, string sConditionType, string sApprovalCode, bool bIsApproved)
		{
			int iCount = 0;
			// An empty or single-space approval code falls through to counting by type only, or by
			// missing codes.
			if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
			{
				if (this.Conditions != null)
				{
					foreach (ICondition cond in this.Conditions)
					{
						if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
						{
							if (!bShowAll)
							{
								if (cond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
									cond.IsApproved == bIsApproved)
								{
									iCount++;
								}
							}
							else
							{
								if (cond.IsApproved == bIsApproved)
								{
									iCount++;
								}
							}
						}
						else
						{
							if (!bShowAll)
							{
								if (sConditionType.Length > 0 && cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper() &&
									cond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
									cond.IsApproved == bIsApproved)
								{
									iCount++;
								}
							}
							else
							{
								if (sConditionType.Length > 0 && cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper() &&
									cond.IsApproved == bIsApproved)
								{
									iCount++;
								}
							}
						}
					}
				}
			}
			else
			{
				if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
				{
					iCount = CheckConditionStatus(sConditionType, bIsApproved);
				}
				else
				{
					if (this.Conditions != null)
					{
						foreach (ICondition cond in this.Conditions)
						{
							if (!bShowAll)
							{
								// With no type and no approval code, this counts conditions
								// missing either code. It ignores bIsApproved.
								if (cond.ApprovalCode.Code.Length == 0 || cond.ApprovalCode.Code.CompareTo(" ") == 0 ||
									cond.ConditionType.Code.Length == 0 || cond.ConditionType.Code.CompareTo(" ") == 0)
								{
									iCount++;
								}
							}
							else
							{
								if (cond.ConditionType.Code.Length == 0 || cond.ConditionType.Code.CompareTo(" ") == 0)
								{
									iCount++;
								}
							}
						}
					}
				}
			}
			return iCount;
		}
		/// <summary>
		/// This method gets the count of conditions for a status ("true" for approved) for a specific Condition Type
		/// and fills it into a datatable for Process Status.
		/// </summary> 
		/// <param name = "sConditionType">Condition Type as string</param> 
		/// <param name = "bIsApproved">true or false for IsApproved</param> 
		/// <param name = "dtStatus">DataTable</param> 
		/// <returns>number of conditions (approved or not) for this application</returns> 
		public int CheckConditionStatus(string sConditionType, bool bIsApproved, ref DataTable dtStatus)
		{
			return this.CheckConditionStatus(false, "", sConditionType, bIsApproved, ref dtStatus);
		}
		
		private int CheckConditionStatus(bool bShowAll, string sStatusCheckKey, string sConditionType, bool bIsApproved, ref DataTable dtStatus)
		{
			int iCount = 0;
			string sComponent = "Condition";

			if (this.Conditions != null)
			{
				foreach (ICondition cond in this.Conditions)
				{
					string sApprovalDesc = "";
					// Unapproved conditions show a fixed text instead of an approval description.
					if (cond.IsApproved)
					{
						sApprovalDesc = cond.ApprovalCode.Description;
					}
					else
					{
						sApprovalDesc = "No approval code";
					}

					if (sConditionType.Length == 0 ||
						sConditionType.CompareTo(" ") == 0 ||
						(sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0 && cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
					{
						// Every condition gets a row. Only matching conditions with the requested
						// approval state are marked Failed and counted.
						if (cond.IsApproved == bIsApproved)
						{
							iCount++;
							dtStatus.Rows.Add(new object[] {"Failed", "N", cond.ConditionType.Description, sApprovalDesc, sComponent, cond.ConditionKey.ToString(), cond.ConditionType.DynamicPORTALDescription.ToString(), sStatusCheckKey });
						}
						else
						{
							dtStatus.Rows.Add(new object[] {"", "N", cond.ConditionType.Description, sApprovalDesc, sComponent, cond.ConditionKey.ToString(), cond.ConditionType.DynamicPORTALDescription.ToString(), sStatusCheckKey});
						}
					}
					else
					{
						dtStatus.Rows.Add(new object[] {"", "N", cond.ConditionType.Description, sApprovalDesc, sComponent, cond.ConditionKey.ToString(), cond.ConditionType.DynamicPORTALDescription.ToString(), sStatusCheckKey});
					}
				}
			}

			return iCount;
		}
	}
}
