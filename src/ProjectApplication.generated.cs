/*
 * Builds and maintains the associated sites and the applicants of a project application.
 * FillAssociatedProperties requires exactly one primary site among parcel, address and property,
 * loads that site's junction links and turns each linked site of the other two kinds into an
 * associated-property entry, skipping any that isAssocPropADuplicate reports as already present.
 * When PrimaryKey is not above 1 the entries are only added to the in-memory collection; otherwise
 * each one is saved through AddAssociatedProperty and the collection is reloaded from storage.
 * ConvertDuplicateToLinkedSite flags matching entries as linked locations and clears their
 * relationship data. The applicant members filter, add, update and delete applicants, and
 * UpdateApplicant runs its save inside a named transaction followed by rule processing.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using IReferenceChangeable=Welririx.Core.IReferenceChangeable;
using Result=Welririx.Core.Result;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using IFeeRecalc=Welririx.CDR.IFeeRecalc;
using Welririx.Resources;
using Welririx.GISLib;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.CDR.Project;
using Welririx.Property;
using ProjectApplication=Welririx.CDR.Project.ProjectApplication;

namespace Welririx.CDR.Project {
	/// <summary>
	/// 
	///	<className>ProjectApplication</className>
	///	<keyDescription>[Project Application Key:N(12)]</keyDescription>
	/// </summary>
	public partial class ProjectApplication : ProjectApplicationBase {
		/// <summary>
		/// Compares oProp with each entry of the same Type by the key of that type. An
		/// AssetManagement entry matches only when its asset key is equal, its floor and room keys
		/// are at most 1, and all four linear measures are exactly zero, so an entry pinned to a
		/// floor, room or span is never flagged.
		/// </summary>
		public void ConvertDuplicateToLinkedSite(IAssociatedProperty oProp) {
			Result oResult = Result.Success;
			IAssociatedPropertyCollection oAssocProps = this.AssociatedProperties;
			foreach (IAssociatedProperty oAP in oAssocProps) {
				if (oAP.Type == oProp.Type) {
					switch(oProp.Type) {
						case ApplicationSiteOption.Address:
							if (oProp.Address.AddressKey == oAP.Address.AddressKey)
								oAP.isLinkedLocation = true;
							break;
						case ApplicationSiteOption.Parcel:
							if (oProp.Parcel.ParcelKey == oAP.Parcel.ParcelKey)
								oAP.isLinkedLocation = true;
							break;
						case ApplicationSiteOption.Property:
							if (oProp.Property.PropertyKey == oAP.Property.PropertyKey)
								oAP.isLinkedLocation = true;
							break;
						case ApplicationSiteOption.AssetManagement:
							if (oProp.Asset.AssetKey == oAP.Asset.AssetKey && oAP.BuildingFloor.FloorDetailKey <= 1 && oAP.BuildingRoom.RoomDetailKey <= 1 && oAP.LinearFromFeet == 0d && oAP.LinearFromMeters == 0d && oAP.LinearToFeet == 0d && oAP.LinearToMeters == 0d)
								oAP.isLinkedLocation = true;
							break;
						}
					// Any same-type entry whose isLinkedLocation is already true is also cleared
					// here, not just the one matched in this call.
					if (oAP.isLinkedLocation) {
						oAP.SiteRelationship.Clear();
						oAP.SiteStatus.Clear();
						oAP.StartDateTime = NullDefault.DateTimeDefault;
						oAP.EndDateTime = NullDefault.DateTimeDefault;
						oAP.Comments = "";
					}
				}
			}
		}
		/// <summary>
		/// Returns a Fatal result when zero or several primary sites are set. The work is done only
		/// when exactly one is found.
		/// </summary>
		public Result FillAssociatedProperties() {
			Result oResult = Result.Success;
			long lPrimary = 0;
			string sPrimType = "";

			bool hasAPKey;

			// The cast to int decides between the in-memory path and the persisting path further
			// down.
			if ((int) PrimaryKey > 1)
				hasAPKey = true;
			else
				hasAPKey = false;

			// The three sites are loaded first because their keys are read straight after.
			Parcel.Load();
			Address.Load();
			Property.Load();

			// Primary Sites
			if (Parcel.ParcelKey != 0 && Parcel.ParcelKey != 1) {
				// Keys 0 and 1 are both treated as no site. sPrimType keeps the last kind found,
				// which only matters when lPrimary ends at 1.
				lPrimary++;
				sPrimType = "parcel";
			}

			if (Address.AddressKey != 0 && Address.AddressKey != 1) {
				lPrimary++;
				sPrimType = "address";
			}

			if (Property.PropertyKey != 0 && Property.PropertyKey != 1) {
				lPrimary++;
				sPrimType = "property";
			}

			// With both a parcel and an address set, lPrimary is 2 and this Fatal result is
			// returned without touching AssociatedProperties.
			if (lPrimary > 1)
				oResult = new Result(3901001L, ResultSeverity.Fatal, "More than one primary site found. Unable to load associated properties.");

			if (lPrimary < 1)
				oResult = new Result(3901001L, ResultSeverity.Fatal, "No primary sites found. Unable to load associated properties.");

			if (lPrimary == 1) {
				// No stored key, so new entries only go into the in-memory collection and nothing
				// is written.
				if (!hasAPKey) {
					// Parcel Primary, load up address/property junctions
					if (sPrimType.Equals("parcel")) {
						Parcel.AddressParcelLinks.Load();
						Parcel.Property_Parcels.Load();

						if (Parcel.AddressParcelLinks.Count != 0) {
							foreach (AddressParcelLink oAPL in Parcel.AddressParcelLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								// AutoLoad is turned off on the in-memory entries. The persisting
								// branch below leaves it at whatever NewComponent sets.
								oNewProp.AutoLoad = false;
								oNewProp.Address.AddressKey = oAPL.Address.AddressKey;
								oNewProp.Type = ApplicationSiteOption.Address;
								// The key from NextAvailableKey is in place before the duplicate
								// check, which skips only entries whose AssociatedPropertyKey
								// equals that of the new entry.
								oNewProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;

								// IsNoDataFound means no matching entry exists. The check returns
								// Success when it finds a duplicate.
								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									AssociatedProperties.Add(oNewProp);
							}
						}

						if (Parcel.Property_Parcels.Count != 0) {
							foreach (Property_Parcel oPP in Parcel.Property_Parcels) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.AutoLoad = false;
								oNewProp.Property.PropertyKey = oPP.PropertyKey.PropertyKey;
								oNewProp.Type = ApplicationSiteOption.Property;
								oNewProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									AssociatedProperties.Add(oNewProp);
							}
						}
					}  // end: parcel primary

					// Address Primary, load up parcel/property junctions
					if (sPrimType.Equals("address")) {
						Address.AddressParcelLinks.Load();
						Address.PropertyAddressLinks.Load();

						if (Address.AddressParcelLinks.Count != 0) {
							foreach (AddressParcelLink oAPL in Address.AddressParcelLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.AutoLoad = false;
								oNewProp.Parcel.ParcelKey = oAPL.Parcel.ParcelKey;
								oNewProp.Type = ApplicationSiteOption.Parcel;
								oNewProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									AssociatedProperties.Add(oNewProp);
							}
						}

						if (Address.PropertyAddressLinks.Count != 0) {
							foreach (PropertyAddressLink oPAL in Address.PropertyAddressLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.AutoLoad = false;
								oNewProp.Property.PropertyKey = oPAL.PropertyKey.PropertyKey;
								oNewProp.Type = ApplicationSiteOption.Property;
								oNewProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									AssociatedProperties.Add(oNewProp);
							}
						}
					}  // end: address primary

					// Property Primary, load up parcel/address junctions
					if (sPrimType.Equals("property")) {
						Property.Property_Parcels.Load();
						Property.PropertyAddressLinks.Load();

						if (Property.Property_Parcels.Count != 0) {
							foreach (Property_Parcel oPP in Property.Property_Parcels) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.AutoLoad = false;
								oNewProp.Parcel.ParcelKey = oPP.ParcelKey.ParcelKey;
								oNewProp.Type = ApplicationSiteOption.Parcel;
								oNewProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									AssociatedProperties.Add(oNewProp);
							}
						}

						if (Property.PropertyAddressLinks.Count != 0) {
							foreach (PropertyAddressLink oPAL in Property.PropertyAddressLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.AutoLoad = false;
								oNewProp.Address.AddressKey = oPAL.AddressKey.AddressKey;
								oNewProp.Type = ApplicationSiteOption.Address;
								oNewProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									AssociatedProperties.Add(oNewProp);
							}
						}
					}  // end: property primary
				} else {
					// Parcel Primary, load up address/property junctions
					if (sPrimType.Equals("parcel")) {
						// In this branch each entry is linked to the application by
						// ProjectApplicationKey and is saved through AddAssociatedProperty instead
						// of being added to the collection.
						Parcel.AddressParcelLinks.Load();
						Parcel.Property_Parcels.Load();

						if (Parcel.AddressParcelLinks.Count != 0) {
							foreach (AddressParcelLink oAPL in Parcel.AddressParcelLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.Address.AddressKey = oAPL.Address.AddressKey;
								oNewProp.Type = ApplicationSiteOption.Address;
								oNewProp.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

								// Each add result is folded into oResult with +=, so one failed
								// add stops all later groups, whose conditions test
								// oResult.IsSuccess.
								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									oResult += oNewProp.AddAssociatedProperty();
							}
						}

						// Later groups run only while oResult is still a success. That result
						// gathers every AddAssociatedProperty call so far.
						if (oResult.IsSuccess && Parcel.Property_Parcels.Count != 0) {
							foreach (Property_Parcel oPP in Parcel.Property_Parcels) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.Property.PropertyKey = oPP.PropertyKey.PropertyKey;
								oNewProp.Type = ApplicationSiteOption.Property;
								oNewProp.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									oResult += oNewProp.AddAssociatedProperty();
							}
						}
					}  // end: parcel primary

					// Address Primary, load up parcel/property junctions
					if (oResult.IsSuccess && sPrimType.Equals("address")) {
						Address.AddressParcelLinks.Load();
						Address.PropertyAddressLinks.Load();

						if (Address.AddressParcelLinks.Count != 0) {
							foreach (AddressParcelLink oAPL in Address.AddressParcelLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.Parcel.ParcelKey = oAPL.Parcel.ParcelKey;
								oNewProp.Type = ApplicationSiteOption.Parcel;
								oNewProp.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									oResult += oNewProp.AddAssociatedProperty();
							}
						}

						if (oResult.IsSuccess && Address.PropertyAddressLinks.Count != 0) {
							foreach (PropertyAddressLink oPAL in Address.PropertyAddressLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.Property.PropertyKey = oPAL.PropertyKey.PropertyKey;
								oNewProp.Type = ApplicationSiteOption.Property;
								oNewProp.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									oResult += oNewProp.AddAssociatedProperty();
							}
						}
					}  // end: address primary

					// Property Primary, load up parcel/address junctions
					if (oResult.IsSuccess && sPrimType.Equals("property")) {
						Property.Property_Parcels.Load();
						Property.PropertyAddressLinks.Load();

						if (Property.Property_Parcels.Count != 0) {
							foreach (Property_Parcel oPP in Property.Property_Parcels) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.Parcel.ParcelKey = oPP.ParcelKey.ParcelKey;
								oNewProp.Type = ApplicationSiteOption.Parcel;
								oNewProp.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									oResult += oNewProp.AddAssociatedProperty();
							}
						}

						if (oResult.IsSuccess && Property.PropertyAddressLinks.Count != 0) {
							foreach (PropertyAddressLink oPAL in Property.PropertyAddressLinks) {
								IAssociatedProperty oNewProp = (IAssociatedProperty) ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", this, UserInfo);
								oNewProp.Address.AddressKey = oPAL.AddressKey.AddressKey;
								oNewProp.Type = ApplicationSiteOption.Address;
								oNewProp.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;

								if (isAssocPropADuplicate(oNewProp).IsNoDataFound)
									oResult += oNewProp.AddAssociatedProperty();
							}
						}
					}  // end: property primary
				
					// All good, reload
					if (oResult.IsSuccess) {
						// Clearing, setting the collection's ProjectApplication filter and loading
						// again makes AssociatedProperties show the saved rows, new ones included.
						// This step is skipped if any add failed.
						AssociatedProperties.Clear();
						((AssociatedPropertyCollection) AssociatedProperties).ProjectApplication = this.ProjectApplicationKey;
						AssociatedProperties.Load();
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Returns Success when a different entry of the same Type points at the same site, and
		/// returns NoDataFound otherwise. The first match ends the scan.
		/// </summary>
		public Result isAssocPropADuplicate(IAssociatedProperty oProp) {
			Result oResult = Result.NoDataFound;
			// AutoPage stays false on the shared collection after this method returns.
			AssociatedProperties.AutoPage = false;

			foreach (AssociatedProperty oAP in AssociatedProperties) // duplicate locations
				if (oAP.AssociatedPropertyKey != oProp.AssociatedPropertyKey && oAP.Type == oProp.Type)
					switch(oProp.Type) {
						case ApplicationSiteOption.Address:
							if (((AssociatedProperty) oProp).Address.AddressKey == ((AssociatedProperty) oAP).Address.AddressKey) {
								oResult = Result.Success;
								return oResult;
							}

							break;
						case ApplicationSiteOption.Parcel:
							if (((AssociatedProperty) oProp).Parcel.ParcelKey == ((AssociatedProperty) oAP).Parcel.ParcelKey) {
								oResult = Result.Success;
								return oResult;
							}
							break;
						case ApplicationSiteOption.Property:
							if (((AssociatedProperty) oProp).Property.PropertyKey == ((AssociatedProperty) oAP).Property.PropertyKey) {
								oResult = Result.Success;
								return oResult;
							}
							break;
						case ApplicationSiteOption.AssetManagement:
							// Asset entries match only when asset, floor and room keys are equal
							// and all four linear measures agree after rounding to four decimals.
							// For example, 12.34561 and 12.34564 both round to 12.3456 and count
							// as equal.
							if (((AssociatedProperty) oProp).Asset.AssetKey == ((AssociatedProperty) oAP).Asset.AssetKey &&  ((AssociatedProperty) oProp).BuildingFloor.FloorDetailKey == ((BuildingFloor) oAP.BuildingFloor).FloorDetailKey && ((AssociatedProperty) oProp).BuildingRoom.RoomDetailKey == ((BuildingRoom) oAP.BuildingRoom).RoomDetailKey && Math.Round(((AssociatedProperty) oProp).LinearFromFeet,4) == Math.Round(((AssociatedProperty) oAP).LinearFromFeet,4) && Math.Round(((AssociatedProperty) oProp).LinearFromMeters,4) == Math.Round(((AssociatedProperty) oAP).LinearFromMeters,4) && Math.Round(((AssociatedProperty) oProp).LinearToFeet,4) == Math.Round(((AssociatedProperty) oAP).LinearToFeet,4) && Math.Round(((AssociatedProperty) oProp).LinearToMeters,4) == Math.Round(((AssociatedProperty) oAP).LinearToMeters,4)) {
								oResult = Result.Success;
								return oResult;
							}
							break;
						}

			return oResult;
		}

		///<summary>
		/// Gets a collection of in memory objects of ProjectApplicants
		///</summary>
		public IApplicantCollection OtherApplicants {
			// A new collection is built on every get, so adding to it does not change Applicants.
			// A failure to create it is rethrown as a plain Exception with a fixed message.
			get {
				IApplicantCollection oCollection = null;
				try {
					oCollection = (IApplicantCollection) ServerApplication.NewComponent("Welririx.CDR.Project.ApplicantCollection", UserInfo);
				}
				catch (Exception) {
					throw new Exception("Could not create instance of OtherApplicants");
				}

				// Applicants are copied only when the collection is dirty or the application has a
				// stored key. Otherwise the returned collection is empty.
				if (this.Applicants.IsDirty() || ProjectApplicationKey > 1) {
					foreach (IApplicant oProjectApplicant in this.Applicants) {
						if (!oProjectApplicant.IsPrimaryApplicant)
							oCollection.Add((Applicant) oProjectApplicant);
					}
				}
				return oCollection;
			}
		}

		/// <summary>
		/// Adds an applicant to the application. Scripts depend on this overload returning a Result,
		/// which distinguishes it from ProjectApplication.AddApplicant(Applicant).
		/// </summary>
		/// <param name="oAppl">IProjectApplicant to add</param>
		/// <returns>Success in adding applicant otherwise returns error</returns>
		public Result AddApplicant(IApplicant oAppl) {
			Result oResult = Result.Success;
			// Forwards to the two-argument overload with false as the second argument.
			oResult = AddApplicant(oAppl, false);
				
			return oResult;
		}

		public Result UpdateApplicant(IApplicant oAppl) {
			Result oResult = Result.Success;
			IContactIdentity oOldIdentity = (IContactIdentity) ServerApplication.NewComponent("Welririx.Resources.ContactIdentity", UserInfo);

			// Refreshes the application by key, or else by ApplicationNumber. When neither is set,
			// oResult stays Success and the update goes ahead on the current state.
			if (ProjectApplicationKey > 1)
				oResult = this.LoadByKey();
			else if (ApplicationNumber.Length > 0)
				oResult = this.LoadByID();

			if (oResult.IsSuccess) {
				oAppl.ProjectApplication.ProjectApplicationKey = ProjectApplicationKey;

				// Only an applicant with a stored key is updated. For a new applicant the method
				// returns the load result without saving anything.
				if (oAppl.ApplicantKey > 1) {
					// we have to get the old Contact pk so we can export related identifications, if needed, for the new contact
					IApplicant oTempApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Project.Applicant", (IComponent) null, this.UserInfo);
					if (null != oTempApplicant) {
						oTempApplicant.ApplicantKey = oAppl.ApplicantKey;
						oResult = oTempApplicant.LoadByKey();

						if (oResult.IsSuccess) {
							// The old identity is read before the update so that a change of
							// contact can be detected after oAppl.Update.
							oOldIdentity.IdentityKey = oTempApplicant.Contact.Identity.IdentityKey;
							oOldIdentity.LoadByKey();
						}

						// When the licence is present and this applicant was the responsible
						// account holder but no longer is, two Critical results are added to
						// oResult.
						if (oResult.IsSuccess && HasCDRServerLicense && oTempApplicant.IsRespAccountHolder && !oAppl.IsRespAccountHolder) {
							string sCannotUpdateRespAccountMessage = string.Empty;
							LoadLocalString(ref sCannotUpdateRespAccountMessage, "CannotUpdateRespAcountApplicantWarning", new string[] { });
							Result oRespResult = new Result(
								2290988L,
								ResultSeverity.Critical, "There is no responsible account holder on the application");
							oResult += oRespResult + new Result(3590998L, ResultSeverity.Critical, sCannotUpdateRespAccountMessage);	
						}

						// BeginTransaction replaces oResult, so the same name must be passed to
						// CommitTransaction or RollBackTransaction on every exit below.
						if (oResult.IsSuccess)
							oResult = this.BeginTransaction("UpdProjApplicant");

						if (oResult.IsSuccess) {
							try {
								string sRules = "";
								oResult = oAppl.Update();

								// When the update changed the contact identity, the licence checks
								// tied to the old identity are deleted inside the same
								// transaction.
								if (oResult.IsSuccess && null != oOldIdentity && oAppl.Contact.Identity.IdentityKey != oOldIdentity.IdentityKey)
									oResult = DeleteApplicantLicenseChecks(oOldIdentity);
								
								// The transaction is committed only when the result is a success
								// that is neither Warning nor Critical. Any other result rolls it
								// back.
								if (oResult.IsSuccess && oResult.Severity != ResultSeverity.Warning && oResult.Severity != ResultSeverity.Critical) {
									oResult = this.CommitTransaction("UpdProjApplicant");
									if (oResult.IsSuccess) {
										Result oRuleResult = Result.Success;

										//this ensures that there is correct prim app specified and that 
										//the primary is also listed in the applicant collection
										oRuleResult = this.Applicants.Load();
										if (oRuleResult.IsSuccess) {
											oRuleResult = this.AutoFillContractorLicenses();
										}
										if (!oRuleResult.IsSuccess)
											sRules += "AutoFill";

										Result oRuleResult2 = Result.Success;
										// ProcessNextState runs whether or not the autofill step
										// succeeded.
										oRuleResult2 += this.ProcessNextState();
										if (!oRuleResult2.IsSuccess) {
											if (sRules.Length > 0) sRules += ",";
											sRules += "NextState";
										}
									}
								} else
									oResult += RollBackTransaction("UpdProjApplicant");

								// With both steps failing, sRules is "AutoFill,NextState" and it
								// comes back as one Error result added on top of the committed
								// update.
								if (sRules.Length > 0)
									oResult +=  new Result(3590998L, ResultSeverity.Error, sRules);
							} catch(Exception e) {
								// An exception replaces any earlier result with a Fatal one and
								// rolls back the open transaction.
								oResult = new Result(3590998L, ResultSeverity.Fatal, e);
								oResult += RollBackTransaction("UpdProjApplicant");
							}
						}
					}
				}
			}
			
			return oResult;
		}

		public Result DeleteApplicants() {
			Result oResult = Result.Success;

			// Stops at the first applicant whose Delete fails and returns a Critical result.
			// Applicants deleted before it stay deleted, because this method opens no transaction.
			foreach (IApplicant oApplicant in Applicants) {
				if (oApplicant.Delete().HasFailed) {
					oResult = oResult.Add(3590997L, ResultSeverity.Critical, "An error occurred during PROJAPL delete");
					break;
				}
			}

			return oResult;
		}
	}
}
