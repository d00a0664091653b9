/*
 * Runs the scheduled "next state" batch for project applications and copies data from one
 * application into another. NextStateProcessing pulls a page of application keys and loads each
 * one into its own component under the batch task's user. It advances each application's state,
 * writes one row per outcome into the caller's log table, and commits the work in groups of the
 * configured size. The CopySites overloads send the destination to CopySitesToBuilding or
 * CopySitesToProject by product family; both copy this project's primary site and, optionally, its
 * distinct associated sites. The Group* methods fill this project's collections with new
 * components built from a source project's plan copies, planning conditions, models and
 * parent/child keys.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.CDR.Building;
using Welririx.Core.Data.Paging;




namespace Welririx.CDR.Project
{
    public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication
    {
        #region detail methods
        /// <summary>
        /// Returns the state of oResult after the last row. BeginTransaction replaces a failed
        /// result at the start of the next group, so a row failure is only returned when nothing
        /// later overwrites it. dtLog is the full record of errors and successes, one two-column
        /// row each (kind, message).
        /// </summary>
        protected Result NextStateProcessing(Boolean bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, ProjectApplicationNextStateBatchConfig NSBC)
		{
			Result oResult = Result.Success;
			DataSetPager oPager = null;
			int nCount = 0;
			int nCommit = 0;

			// The out pager is what the loop walks; bStart and NSBC are passed through and shape
			// the query.
			oResult = GetApplicationsToProcessNextState(bStart, out oPager, NSBC);
			// Nothing is logged or processed when the fetch fails, the pager is null or its first
			// table is empty; in that case the fetch result is returned as it is.
			if(oResult.IsSuccess && oPager != null && oPager.Tables[0].Rows.Count > 0)
			{
				#region logs total # of records processed

				// This total is the end point for the final commit below, since nCommit is
				// compared against it to flush the last partial group.
				int nTotalCount = oPager.Tables[0].GetTotalCount();
				string strTotalRes = "";
				string strTotalCount = "";

				Result oTotalResult = Result.Success;
				// The log text is a localized format string loaded by key; if it can't be loaded,
				// the total row is skipped and processing continues.
				oTotalResult = this.LoadLocalString(ref strTotalRes, "BatchTotal");

				if(oTotalResult.IsSuccess)
				{
					strTotalCount = string.Format(strTotalRes, nTotalCount.ToString());
					dtLog.Rows.Add(new object[] { "Total", strTotalCount });
				}
				#endregion
				
				DataTablePager oTblPager = oPager.Tables[0];
				// The task user must load before any row is touched, because that user is passed
				// to each per-row component created below.
				oResult = oTaskRun.User.Load();
                
			
                if (oResult.IsSuccess)
				{
					foreach(DataRow row in oTblPager.Rows)
					{
						// Once a full commit group has been processed and the task is no longer in
						// process, the task is halted. The halt flag then stops the loop on the
						// next check. Example: with nNumOfRecsToCommit = 50, the halt is requested
						// from the 51st row on.
						if(nCommit >= NSBC.nNumOfRecsToCommit && oTaskRun.Status != BatchTaskStatus.InProcess)
						{
							Halt(oTaskRun);
						}

						// Rows after the halt are left unprocessed.
						if(this.m_HaltProcessNextStage == true)
						{
							break;
						}
						
						// nCount is the number of rows in the open transaction, so zero means a
						// new one must begin. Every failure path below resets nCount to 0, so a
						// failed result always reaches this point on the next row and is replaced
						// by BeginTransaction's result.
						if (nCount == 0)
						{
							oResult = this.BeginTransaction("NextStateProcessing");
						}

						// If the transaction could not begin, the row is skipped without counting
						// and control falls to the rollback branch at the bottom of the loop.
						if (oResult.IsSuccess)
						{
							try
							{
								if(oResult.IsSuccess || (!oResult.IsSuccess && oResult.Severity != ResultSeverity.Error))
								{	
									if(!m_HaltProcessNextStage)
									{
										// A fresh component per row keeps each application's
										// loaded state apart from this instance and from other
										// rows, and runs the work as the task's user.
										IProjectApplication oProj = (IProjectApplication) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, oTaskRun.User);
								
										// Column 0 of the row holds the application key. A DBNull
										// key or a null component skips the work, yet the row
										// still counts toward both counters below.
										if (row[0] != System.DBNull.Value && oProj != null)
										{
											oProj.ProjectApplicationKey = this.GetProvider().GetInt(row[0]);
											// The results are added to oResult, which is a success
											// at this point, so its final state reflects the load
											// and, when the load succeeds, the state change.
											oResult += oProj.LoadByKey();
											if(oResult.IsSuccess)
											{
												// The next state is applied only to an application
												// that loaded successfully.
												oResult += oProj.ProcessNextState();
											}

											// A failed row is logged with its application number
											// and the result's text. Its failed result then sends
											// the loop to the rollback below, which undoes every
											// row since this group's transaction began, including
											// rows already logged as successes.
											if (!oResult.IsSuccess)
											{
												string strRes = "";
												string strLogFailure = "";
											
												Result oTotalProcessRes = Result.Success;
												oTotalProcessRes = this.LoadLocalString(ref strRes, "BatchRenewLog");
												if (oTotalProcessRes.IsSuccess)
												{
													strLogFailure = string.Format(strRes, oProj.ApplicationNumber, Converter.ResultToString(oResult));
													
													dtLog.Rows.Add(new object[] { "Error", strLogFailure });
												}
											}
											else
											{
                                            

                                                string strRes = "";
                                                string strLogSuccess = "";

                                                Result oLogResult = Result.Success;
                                                // Success rows use the "BatchSuccessLog" format with
                                                // the application number and are tagged with the
                                                // class's m_SUCCESS kind.
                                                oLogResult = this.LoadLocalString(ref strRes, "BatchSuccessLog");
                                                
												if (oLogResult.IsSuccess)
												{
													strLogSuccess = string.Format(strRes, oProj.ApplicationNumber);
													
													dtLog.Rows.Add(new object[] { ProjectApplication.m_SUCCESS, strLogSuccess });
												}
											}
										}
									}
								}
								// nCount measures the open group, while nCommit counts every row
								// handled in the run and is never reset.
								nCount ++;
								nCommit ++;
							}
							catch(Exception ex)
							{
								// Any exception rolls back the open group and is logged with its
								// full text. The row still counts toward nCommit, and nCount is
								// reset so the next row opens a new transaction.
								oResult = new Result(320691682318204, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
								// The rollback result is added to the error so the original
								// exception message stays in oResult.
								oResult += this.RollBackTransaction("NextStateProcessing");
								nCount = 0;
								nCommit ++;
                            
                                dtLog.Rows.Add(new object[] { "Error", ex.ToString() });
							}
						}

						if (oResult.IsSuccess)
						{
							// The group commits when it is full or when the run has reached the
							// total. Example: with a group size of 50 and a total of 120, commits
							// happen after rows 50, 100 and 120. The catch path also increments
							// nCommit, so failed rows still count toward reaching the total.
							if (nCount >= NSBC.nNumOfRecsToCommit || nTotalCount <= nCommit)
							{
								// A failed commit leaves oResult failed, but nCount is reset, so
								// the next row begins a new transaction.
								oResult = this.CommitTransaction("NextStateProcessing");
								nCount = 0;
							}
						}
						else
						{
							// The failure is kept and the rollback result added, and the reset
							// forces a new transaction on the next row.
							oResult += this.RollBackTransaction("NextStateProcessing");
							nCount = 0;
						}
					}
				}
			}
			return oResult;
		}

        /// <summary>
        /// Populate a building's application site (address/parcel/property) and associated properties 
        /// from the project, associated properties only, or neither
        /// </summary>
        /// <param name="oBldg">the building application</param>
        /// <param name="bCopyAssociated">indicates whether or not to copy the project's associated </param>
        /// <returns>the result object</returns>
        private Result CopySitesToBuilding(IBuildingApplication oBldg, Boolean bCopyAssociated, Boolean bCopyAssociatedOnly)
        {
            Result oResult = Result.Success;

            // The primary site is taken from the first of address, parcel, property or asset whose
            // key is greater than 1. Example: with AddressKey 0 and ParcelKey 57, the parcel is
            // copied and property and asset are ignored. An asset is used only when
            // HasAssetInBuilding is set, and it brings its floor, room and four linear measures
            // along.
            if (!bCopyAssociatedOnly)
            {
                if (Address.AddressKey > 1)
                    oBldg.Address = Address;
                else if (Parcel.ParcelKey > 1)
                    oBldg.Parcel = Parcel;
                else if (Property.PropertyKey > 1)
                    oBldg.Property = Property;
                else if ((Asset.AssetKey > 1) && HasAssetInBuilding)
                {
                    oBldg.Asset = Asset;
                    oBldg.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
                    oBldg.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
                    oBldg.LinearFromFeet = this.LinearFromFeet;
                    oBldg.LinearFromMeters = this.LinearFromMeters;
                    oBldg.LinearToFeet = this.LinearToFeet;
                    oBldg.LinearToMeters = this.LinearToMeters;
                }
                // Linked properties are filled even when no site was assigned; if this fails, the
                // associated sites are not copied.
                oResult = oBldg.FillLinkedProperties();
            }

            if (oResult.IsSuccess)
            {
                if (bCopyAssociated)
                {
                    Boolean isDistinct;
                    // Each of this project's associated sites becomes a new building associated
                    // property unless it repeats the building's primary site for the same site
                    // type.
                    foreach (IAssociatedProperty oOldAssoc in this.AssociatedSites)
                    {
                        isDistinct = true;
                        Result assocResult = Result.Success;

                        Welririx.CDR.Building.IAssociatedProperty oNewAssoc = (Welririx.CDR.Building.IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", UserInfo);
                        // After any failed Add, oResult stays failed, so each remaining site still
                        // gets a component created but is not copied.
                        if ((oNewAssoc != null) && oResult.IsSuccess)
                        {
                            switch (oOldAssoc.Type)
                            {
                                case ApplicationSiteOption.Address:
                                    {
                                        // The comparison is with the building's current primary
                                        // address, which is the one just copied when
                                        // bCopyAssociatedOnly is false.
                                        if (oOldAssoc.Address.AddressKey != oBldg.Address.AddressKey)
                                        {
                                            oNewAssoc.Address = oOldAssoc.Address;
                                            oNewAssoc.Type = ApplicationSiteOption.Address;
                                        }
                                        else
                                        {
                                            isDistinct = false;
                                        }
                                        break;
                                    }
                                case ApplicationSiteOption.Parcel:
                                    {
                                        if (oOldAssoc.Parcel.ParcelKey != oBldg.Parcel.ParcelKey)
                                        {
                                            oNewAssoc.Parcel = oOldAssoc.Parcel;
                                            oNewAssoc.Type = ApplicationSiteOption.Parcel;
                                        }
                                        else
                                        {
                                            isDistinct = false;
                                        }
                                        break;
                                    }
                                case ApplicationSiteOption.Property:
                                    {
                                        if (oOldAssoc.Property.PropertyKey != oBldg.Property.PropertyKey)
                                        {
                                            oNewAssoc.Property = oOldAssoc.Property;
                                            oNewAssoc.Type = ApplicationSiteOption.Property;
                                        }
                                        else
                                        {
                                            isDistinct = false;
                                        }
                                        break;
                                    }
                                case ApplicationSiteOption.AssetManagement:
                                    {
                                        // Asset sites are all skipped when HasAssetInBuilding is
                                        // false. Otherwise an asset site matches the primary only
                                        // if the key, floor, room and all four linear measures
                                        // agree. The measures are compared after rounding to 4
                                        // decimals, so 12.34561 and 12.34559 both become 12.3456
                                        // and count as equal.
                                        if (!HasAssetInBuilding ||
                                            ((oOldAssoc.Asset.AssetKey == oBldg.Asset.AssetKey) &&
                                            (oOldAssoc.BuildingFloor.FloorDetailKey == oBldg.BuildingFloor.FloorDetailKey) &&
                                            (oOldAssoc.BuildingRoom.RoomDetailKey == oBldg.BuildingRoom.RoomDetailKey) &&
                                            (Math.Round(oOldAssoc.LinearFromFeet, 4) == Math.Round(oBldg.LinearFromFeet, 4)) &&
                                            (Math.Round(oOldAssoc.LinearFromMeters, 4) == Math.Round(oBldg.LinearFromMeters, 4)) &&
                                            (Math.Round(oOldAssoc.LinearToFeet, 4) == Math.Round(oBldg.LinearToFeet, 4)) &&
                                            (Math.Round(oOldAssoc.LinearToMeters, 4) == Math.Round(oBldg.LinearToMeters, 4))))
                                        {
                                            isDistinct = false;
                                        }
                                        else
                                        {
                                            oNewAssoc.Asset = oOldAssoc.Asset;
                                            oNewAssoc.Type = ApplicationSiteOption.AssetManagement;
                                            oNewAssoc.BuildingFloor.FloorDetailKey = oOldAssoc.BuildingFloor.FloorDetailKey;
                                            oNewAssoc.BuildingRoom.RoomDetailKey = oOldAssoc.BuildingRoom.RoomDetailKey;
                                            oNewAssoc.LinearFromFeet = oOldAssoc.LinearFromFeet;
                                            oNewAssoc.LinearFromMeters = oOldAssoc.LinearFromMeters;
                                            oNewAssoc.LinearToFeet = oOldAssoc.LinearToFeet;
                                            oNewAssoc.LinearToMeters = oOldAssoc.LinearToMeters;
                                        }
                                        break;
                                    }
                            }

                            // The relationship, status, dates and comments are copied for every
                            // distinct site, whatever its type.
                            if (isDistinct)
                            {
                                oNewAssoc.SiteRelationship.Code = oOldAssoc.SiteRelationship.Code;
                                oNewAssoc.SiteStatus.Code = oOldAssoc.SiteStatus.Code;
                                oNewAssoc.StartDateTime = oOldAssoc.StartDateTime;
                                oNewAssoc.EndDateTime = oOldAssoc.EndDateTime;
                                oNewAssoc.Comments = oOldAssoc.Comments;

                                // The site is added only when the duplicate check returns
                                // NoDataFound. Any other result, a match or an error, drops the
                                // site silently and is not merged into oResult.
                                assocResult = oBldg.isAssocPropADuplicate(oNewAssoc);
                                if (assocResult.IsNoDataFound)
                                {
                                    oResult += oBldg.AssociatedProperties.Add(oNewAssoc);
                                }
                            }
                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Populate a project's application site (address/parcel/property) and associated properties 
        /// from the other project, associated properties only, or neither
        /// </summary>
        /// <param name="oProj">the project application</param>
        /// <param name="bCopyAssociated">indicates whether or not to copy the project's associated </param>
        /// <returns>the result object</returns>
        private Result CopySitesToProject(IProjectApplication oProj, Boolean bCopyAssociated, Boolean bCopyAssociatedOnly)
        {
            Result oResult = Result.Success;

            // Same steps as CopySitesToBuilding, but the destination is a project: the asset test
            // uses HasAsset instead of HasAssetInBuilding, and the new sites are project
            // associated property components.
            if (!bCopyAssociatedOnly)
            {
                if (Address.AddressKey > 1)
                    oProj.Address = Address;
                else if (Parcel.ParcelKey > 1)
                    oProj.Parcel = Parcel;
                else if (Property.PropertyKey > 1)
                    oProj.Property = Property;
                else if ((Asset.AssetKey > 1) && HasAsset)
                {
                    oProj.Asset = Asset;
                    oProj.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
                    oProj.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
                    oProj.LinearFromFeet = this.LinearFromFeet;
                    oProj.LinearFromMeters = this.LinearFromMeters;
                    oProj.LinearToFeet = this.LinearToFeet;
                    oProj.LinearToMeters = this.LinearToMeters;
                }
                // A failure here skips the associated site copy, and the failed result is
                // returned.
                oResult = oProj.FillLinkedProperties();
            }

            if (oResult.IsSuccess)
            {
                if (bCopyAssociated)
                {
                    Boolean isDistinct;
                    foreach (IAssociatedProperty oOldAssoc in this.AssociatedSites)
                    {
                        isDistinct = true;
                        Result assocResult = Result.Success;

                        // A project associated property component is created here, where the
                        // building path creates the building version.
                        IAssociatedProperty oNewAssoc = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedProperty", UserInfo);
                        if ((oNewAssoc != null) && oResult.IsSuccess)
                        {
                            switch (oOldAssoc.Type)
                            {
                                case ApplicationSiteOption.Address:
                                    {
                                        if (oOldAssoc.Address.AddressKey != oProj.Address.AddressKey)
                                        {
                                            oNewAssoc.Address = oOldAssoc.Address;
                                            oNewAssoc.Type = ApplicationSiteOption.Address;
                                        }
                                        else
                                        {
                                            isDistinct = false;
                                        }
                                        break;
                                    }
                                case ApplicationSiteOption.Parcel:
                                    {
                                        if (oOldAssoc.Parcel.ParcelKey != oProj.Parcel.ParcelKey)
                                        {
                                            oNewAssoc.Parcel = oOldAssoc.Parcel;
                                            oNewAssoc.Type = ApplicationSiteOption.Parcel;
                                        }
                                        else
                                        {
                                            isDistinct = false;
                                        }
                                        break;
                                    }
                                case ApplicationSiteOption.Property:
                                    {
                                        if (oOldAssoc.Property.PropertyKey != oProj.Property.PropertyKey)
                                        {
                                            oNewAssoc.Property = oOldAssoc.Property;
                                            oNewAssoc.Type = ApplicationSiteOption.Property;
                                        }
                                        else
                                        {
                                            isDistinct = false;
                                        }
                                        break;
                                    }
                                case ApplicationSiteOption.AssetManagement:
                                    {
                                        // When HasAsset is false, asset sites are never copied.
                                        // Otherwise the same rounded match used for buildings
                                        // marks an asset site as a repeat of the project's primary
                                        // asset.
                                        if (!HasAsset ||
                                            ((oOldAssoc.Asset.AssetKey == oProj.Asset.AssetKey) &&
                                            (oOldAssoc.BuildingFloor.FloorDetailKey == oProj.BuildingFloor.FloorDetailKey) &&
                                            (oOldAssoc.BuildingRoom.RoomDetailKey == oProj.BuildingRoom.RoomDetailKey) &&
                                            (Math.Round(oOldAssoc.LinearFromFeet, 4) == Math.Round(oProj.LinearFromFeet, 4)) &&
                                            (Math.Round(oOldAssoc.LinearFromMeters, 4) == Math.Round(oProj.LinearFromMeters, 4)) &&
                                            (Math.Round(oOldAssoc.LinearToFeet, 4) == Math.Round(oProj.LinearToFeet, 4)) &&
                                            (Math.Round(oOldAssoc.LinearToMeters, 4) == Math.Round(oProj.LinearToMeters, 4))))
                                        {
                                            isDistinct = false;
                                        }
                                        else
                                        {
                                            oNewAssoc.Asset = oOldAssoc.Asset;
                                            oNewAssoc.Type = ApplicationSiteOption.AssetManagement;
                                            oNewAssoc.BuildingFloor.FloorDetailKey = oOldAssoc.BuildingFloor.FloorDetailKey;
                                            oNewAssoc.BuildingRoom.RoomDetailKey = oOldAssoc.BuildingRoom.RoomDetailKey;
                                            oNewAssoc.LinearFromFeet = oOldAssoc.LinearFromFeet;
                                            oNewAssoc.LinearFromMeters = oOldAssoc.LinearFromMeters;
                                            oNewAssoc.LinearToFeet = oOldAssoc.LinearToFeet;
                                            oNewAssoc.LinearToMeters = oOldAssoc.LinearToMeters;
                                        }
                                        break;
                                    }
                            }
                            if (isDistinct)
                            {
                                oNewAssoc.SiteRelationship.Code = oOldAssoc.SiteRelationship.Code;
                                oNewAssoc.SiteStatus.Code = oOldAssoc.SiteStatus.Code;
                                oNewAssoc.StartDateTime = oOldAssoc.StartDateTime;
                                oNewAssoc.EndDateTime = oOldAssoc.EndDateTime;
                                oNewAssoc.Comments = oOldAssoc.Comments;
                                
                                // Only a NoDataFound answer adds the site. Duplicates and check
                                // errors drop it without changing oResult.
                                assocResult = oProj.isAssocPropADuplicate(oNewAssoc);
                                if (assocResult.IsNoDataFound)
                                {
                                    oResult += oProj.AssociatedProperties.Add(oNewAssoc);
                                }
                            }
                        }
                    }
                }
            }

            return oResult;
        }
        #endregion

        #region methods
        /// <summary>
        /// Populate the provided project's site with this project's site and optionally with
        /// this project's associated sites.  If the destination is a building, this project's site
        /// is used for the building's associated site if either there is no associated site or
        /// CopyAssoicated is true.
        /// </summary>
        /// <param name="oDestApp">The destination application</param>
        /// <param name="bCopyAssociated">True if the associated properties should also be copied.</param>
        /// <returns>Result object</returns>
        public Result CopySites(IComponent oDestApp, CDRProductFamily family, Boolean bCopyAssociated)
        {
            Result oResult = Result.Success;

            // Families other than Building and Project fall through, and Success is returned with
            // nothing copied. The cast raises InvalidCastException if oDestApp does not implement
            // the interface the family implies.
            switch (family)
            {
                case CDRProductFamily.Building:
                    {
                        // Passing false means this overload always copies the primary site;
                        // associated sites follow bCopyAssociated.
                        oResult = CopySitesToBuilding((IBuildingApplication)oDestApp, bCopyAssociated, false);
                        break;
                    }
                case CDRProductFamily.Project:
                    {
                        oResult = CopySitesToProject((IProjectApplication)oDestApp, bCopyAssociated, false);
                        break;
                    }
            }

            return oResult;
        }

        /// <summary>
        /// Populate the provided project's site with this project's site and/or with
        /// this project's associated sites.  If the destination is a building, this project's site
        /// is used for the building's associated site if either there is no associated site or
        /// CopyAssoicated is true.
        /// </summary>
        /// <param name="oDestApp">The destination application</param>
        /// <param name="bCopyAssociated">True if the associated properties should also be copied.</param>
        /// <param name="bCopyAssociatedOnly">True associated properties are to be copied but the destination
        /// address/parcel/property who not be updated.  False destination will be updated with this
        /// project's address/parcel/property but associated properties will not be copied.
        /// </param>
        /// <returns>Result object</returns>
        public Result CopySites(IComponent oDestApp, CDRProductFamily family, Boolean bCopyAssociated, Boolean bCopyAssociatedOnly)
        {
            Result oResult = Result.Success;

            // With bCopyAssociatedOnly false, the primary site is copied, and associated sites are
            // still copied whenever bCopyAssociated is true. With it true, only the associated
            // sites are considered.
            switch (family)
            {
                case CDRProductFamily.Building:
                    {
                        oResult = CopySitesToBuilding((IBuildingApplication)oDestApp, bCopyAssociated, bCopyAssociatedOnly);
                        break;
                    }
                case CDRProductFamily.Project:
                    {
                        oResult = CopySitesToProject((IProjectApplication)oDestApp, bCopyAssociated, bCopyAssociatedOnly);
                        break;
                    }
            }

            return oResult;
        }
        #endregion

        /// <summary>
        /// Method to copy Plan Copies that are attached to Collection
        /// </summary>
        /// <param name="oSourceApplication">The Project which is coping the fees</param>
        /// <returns>status value</returns>
        public Result GroupAddPlanCopies(IProjectApplication oSourceApplication)
        {
            // Results from each Add are added together, so one failure marks the whole result
            // failed while the remaining copies are still attempted.
            Result oResult = Result.Success;
            
			// Copies come from the source's application-level PlanCopies collection and go into
			// this project's application-level collection.
			foreach (Welririx.CDR.IPlanCopy oOldPlanCopy in oSourceApplication.Application.PlanCopies)
			{
                Welririx.CDR.IPlanCopy oNewPlanCopy = (Welririx.CDR.IPlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy", UserInfo);
                if (oNewPlanCopy != null)
                {

                    // The id, number, version and type are carried over, but the status is reset
                    // to InReview with a fresh status time.
                    oNewPlanCopy.CommonPlanCopy.CopyId = oOldPlanCopy.CommonPlanCopy.CopyId;
                    oNewPlanCopy.CommonPlanCopy.CopyNumber = oOldPlanCopy.CommonPlanCopy.CopyNumber;
                    oNewPlanCopy.CommonPlanCopy.Version = oOldPlanCopy.CommonPlanCopy.Version;
                    oNewPlanCopy.CommonPlanCopy.PlanCopyType = oOldPlanCopy.CommonPlanCopy.PlanCopyType;
                    oNewPlanCopy.CommonPlanCopy.CopyStatus = Welririx.CDR.CopyStatus.InReview;
                    // The location is copied only when the source location is not a single plan;
                    // otherwise the new copy keeps the location the component was created with.
                    if (!oOldPlanCopy.CommonPlanCopy.CurrentLocation.IsSinglePlan)
                    {
                        oNewPlanCopy.CommonPlanCopy.CurrentLocation = oOldPlanCopy.CommonPlanCopy.CurrentLocation;
                    }
                    // The location timestamp is set only when a location code is present after
                    // trimming.
                    if(oNewPlanCopy.CommonPlanCopy.CurrentLocation.Code.Trim()!="")
                    {
                        oNewPlanCopy.CommonPlanCopy.CurrentLocationDateTime = System.DateTime.Now;
                    }
                    oNewPlanCopy.CommonPlanCopy.CopyStatusDateTime = System.DateTime.Now;

                    // The flag is set on this application before each Add.
                    this.Application.ProcessCollectionsRecursively = true;
                    oResult += this.Application.PlanCopies.Add(oNewPlanCopy);
                }
			}

			return oResult;
        }

        /// <summary>
        /// Copies the ProjectApplicationConditions to the received Project. 
        /// </summary>
        /// <param name="oSourceApplication">ProjectApplication to get the Conditions from.</param>
        /// <returns>Result of the operation.</returns>
        public Result GroupAppPlanningConditions(IProjectApplication oSourceApplication)
        {
            Result oResult = Result.Success;

            // Only conditions that are not inherited are copied; the rest are skipped.
            foreach (IPlanningCondition oSourceCondition in oSourceApplication.PlanningConditions)
            {
                if (!oSourceCondition.IsInheritedCondition)  //create records that are not inherited.  Will be inherited once this project is saved
                {
                    IPlanningCondition oCondition = (IPlanningCondition)ServerApplication.NewComponent("Welririx.CDR.Project.PlanningCondition", UserInfo);
                    if (oCondition != null)
                    {
                        // The copy result is added up but does not stop the Add, so a condition
                        // whose copy partly failed is still added.
                        oResult += oCondition.CopyFrom(oSourceCondition);  //copy source attributes

                        oCondition.ConditionType = oCondition.ConditionType;

                        // This overwrites the key that CopyFrom brought from the source condition
                        // with 1 before the condition joins this project's collection.
                        oCondition.PlanningConditionKey = 1;

                        oResult += this.PlanningConditions.Add(oCondition);
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Adds parent child links
        /// </summary>
        /// <param name="ParentKeys">Keys of the parents</param>
        /// <param name="ChildKeys">Keys of the children</param>
        public Result GroupAddParentChildLinks(ArrayList ParentKeys, ArrayList ChildKeys)
        {
            Result oResult = Result.Success;

            // In the first pass this project is the child and each key names a parent; in the
            // second pass the roles are reversed. A key equal to this project's own key is
            // skipped, so no self-link is created.
            foreach (Object ParentKey in ParentKeys)
            {
                // The keys are untyped ArrayList entries and are converted with
                // Converter.CastToInt before use.
                int intKey = Converter.CastToInt(ParentKey);

                // assume that this app is child, and loading based on parent key
                IParentChildRelationship oLink = null;
                IComponent oComp = ServerApplication.NewComponent("Welririx.CDR.Project.ParentChildRelationship", UserInfo);
                // If the component cannot be created, that key is skipped with no entry in the
                // result.
                if (oComp != null)
                {
                    oLink = (IParentChildRelationship)oComp;
                }
                if (oLink != null)
                {
                    oLink.ChildApplication = this;
                    oLink.ParentApplication.ProjectApplicationKey = intKey;
                    if (intKey != ProjectApplicationKey)
                    {
                        // Each add result is accumulated, so one failed link fails the whole
                        // result while the other keys are still processed.
                        oResult += oLink.AddParentChildRelationship();
                    }
                }
            }

            foreach (Object ChildKey in ChildKeys)
            {
                int intKey = Converter.CastToInt(ChildKey);
                //add new link
                IParentChildRelationship oLink2 = null;
                IComponent oComp = ServerApplication.NewComponent("Welririx.CDR.Project.ParentChildRelationship", UserInfo);
                if (oComp != null)
                {
                    oLink2 = (IParentChildRelationship)oComp;
                }
                if (oLink2 != null)
                {
                    // Only the child's key is set, while the parent is this live instance, which
                    // mirrors the first pass.
                    oLink2.ChildApplication.ProjectApplicationKey = intKey;
                    oLink2.ParentApplication = this;
                    if (intKey != ProjectApplicationKey)
                    {
                        oResult += oLink2.AddParentChildRelationship();
                    }
                }

            }

            return oResult;
        }

        /// <summary>
        /// Clones each model of the source project into a new ProjectModel component with CopyFrom,
        /// sets its key to 1 and adds it to this project's Models. The copy and add results are all
        /// combined, and a model whose component cannot be created is skipped without affecting the
        /// result.
        /// </summary>
        public Result GroupAddModelHomes(IProjectApplication oSourceApplication)
		{
			Result oResult = Result.Success;
			
			foreach (IProjectModel oOldModel in oSourceApplication.Models)
			{
				IProjectModel oNewModel = (IProjectModel)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectModel", UserInfo);
				if (oNewModel != null)
				{
					oResult += oNewModel.CopyFrom(oOldModel);
					oNewModel.ProjectModelKey = 1;
					oResult += this.Models.Add(oNewModel); 
				}
			}

			return oResult;
		}  
	}
}
