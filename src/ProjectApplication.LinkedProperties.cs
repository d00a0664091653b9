/*
 * Rebuilds the application's list of associated sites from whichever single primary site is set:
 * the parcel, address, property or asset. FillLinkedProperties counts how many of the four keys
 * hold a value other than 0 or 1. It returns a warning when more than one does, and returns
 * success without changes when none does. With exactly one, it removes the associated entry that
 * matches the primary site, loads the project template setup, then walks that site's links to
 * parcels, addresses, properties and assets. Each linked site becomes a new IAssociatedProperty
 * flagged as a linked location, either added under the next free key or passed to
 * ConvertDuplicateToLinkedSite when isAssocPropADuplicate reports a match.
 */
using System;

using Welririx.Core;
using Welririx.Property;
using Welririx.Core.Data;

using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// ProjectApplication - ProjectApplication
	/// </summary>
	public partial class ProjectApplication : ProjectApplicationBase
	{
		#region Linked Address/Property/Asset Creation
        /// <summary>
        /// Outcomes: Success when no primary site is set, a WARNING Result when two or more are
        /// set, and otherwise the result of the last load the chosen branch ran. A failed load only
        /// skips the later steps that test _R.IsSuccess. Entries already added or converted stay in
        /// AssociatedProperties, so a failure can leave the list partly rebuilt. Every linked site
        /// passes through the same build, duplicate-check, then add-or-convert sequence, whichever
        /// branch produced it.
        /// </summary>
        public Result FillLinkedProperties()
        {
            // _R is replaced by each load in turn rather than accumulated, apart from the one +=
            // in the asset branch. Later guards and the return value therefore see only the most
            // recent result.
            Result _R = Result.Success;

            int primaryCount = 0;
            string searchArea = "";
            int PRKey = (int)base.PrimaryKey;

            // Address is loaded before its key is tested below. The parcel, property and asset
            // keys are tested as they already stand on this object.
            Address.Load();

            // A key of 0 or 1 counts as no site. searchArea keeps the last kind found, which only
            // matters when exactly one is found. Example: parcel 0, address 57, property 1 and
            // asset 0 gives primaryCount 1 and searchArea "address".
            if (Parcel.ParcelKey != 0 && Parcel.ParcelKey != 1)
            {
                primaryCount++;
                searchArea = "parcel";
            }
            if (Address.AddressKey != 0 && Address.AddressKey != 1)
            {
                primaryCount++;
                searchArea = "address";
            }
            if (Property.PropertyKey != 0 && Property.PropertyKey != 1)
            {
                primaryCount++;
                searchArea = "property";
            }
            if (Asset.AssetKey != 0 && Asset.AssetKey != 1)
            {
                primaryCount++;
                searchArea = "asset";
            }

            // With two or more primary sites this warning becomes the result. The primaryCount ==
            // 1 block is then skipped, so no entry is removed or added.
            if (primaryCount > 1)
            {
                _R = new Result(3901001, ResultSeverity.WARNING, "More than one primary site found. Unable to load linked sites.");
            }

            if (primaryCount == 1)
            {
                // Stays -1 when no associated entry matches the primary site. When several entries
                // match, the last one in the loop wins, and only that key is passed to
                // RemoveByKey.
                int curlinkedApplicationKey = -1;
                foreach (IAssociatedProperty IAP in this.AssociatedProperties)
                {
                    // Each entry is compared to the primary site only on the key of its own Type.
                    // For example, an Address entry is never tested against the parcel key.
                    switch (IAP.Type)
                    {
                        case ApplicationSiteOption.Address:
                            if (IAP.Address.AddressKey == Address.AddressKey)
                            {
                                curlinkedApplicationKey = IAP.AssociatedPropertyKey;
                            }
                            break;
                        case ApplicationSiteOption.Parcel:
                            if (IAP.Parcel.ParcelKey == Parcel.ParcelKey)
                            {
                                curlinkedApplicationKey = IAP.AssociatedPropertyKey;
                            }
                            break;
                        case ApplicationSiteOption.Property:
                            if (IAP.Property.PropertyKey == Property.PropertyKey)
                            {
                                curlinkedApplicationKey = IAP.AssociatedPropertyKey;
                            }
                            break;
                        case ApplicationSiteOption.AssetManagement:
                            // An asset entry matches only when the asset, floor and room keys are
                            // equal and all four linear measurements agree after rounding to 4
                            // decimal places. Example: 10.12344 and 10.12341 both round to 10.1234
                            // and count as equal, while 10.12356 rounds to 10.1236 and does not.
                            if (IAP.Asset.AssetKey == this.Asset.AssetKey &&
                                IAP.BuildingFloor.FloorDetailKey == this.BuildingFloor.FloorDetailKey &&
                                IAP.BuildingRoom.RoomDetailKey == this.BuildingRoom.RoomDetailKey &&
                                Math.Round(IAP.LinearFromFeet, 4) == Math.Round(this.LinearFromFeet, 4) &&
                                Math.Round(IAP.LinearFromMeters, 4) == Math.Round(this.LinearFromMeters, 4) &&
                                Math.Round(IAP.LinearToFeet, 4) == Math.Round(this.LinearToFeet, 4) &&
                                Math.Round(IAP.LinearToMeters, 4) == Math.Round(this.LinearToMeters, 4))
                            {
                                curlinkedApplicationKey = IAP.AssociatedPropertyKey;
                            }
                            break;
                    }
                }

                // Takes out the entry matched above, by its AssociatedPropertyKey. This happens
                // before any linked site is built, duplicate-checked or added below.
                AssociatedProperties.RemoveByKey(curlinkedApplicationKey);

                // The template setup is loaded for the ProjectProject product family. Its result
                // replaces _R, and every searchArea branch below starts only if that load
                // succeeded.
                ITemplateSetup templateSetup = ServerApplication.NewComponent<ITemplateSetup>();
                templateSetup.CDRProductFamily = CDRProductFamily.ProjectProject;
                _R = templateSetup.LoadByKey();

                // searchArea holds one of the four strings set above, so at most one of these
                // branches runs.
                if (_R.IsSuccess && searchArea.Equals("parcel"))
                {
                    // If the parcel's address links fail to load, the property and building steps
                    // are skipped as well, because they are nested under this success check.
                    _R = Parcel.AddressParcelLinks.Load();
                    if (_R.IsSuccess)
                    {
                        //addresses
                        foreach (IAddressParcelLink IAPL in Parcel.AddressParcelLinks)
                        {
                            // Only current addresses are linked. Others are passed over without
                            // touching _R.
                            if (IAPL.Address.IsCurrent)
                            {
                                //build associated property object
                                IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                // AutoLoad is set false before the key is assigned. The new entry
                                // receives only the site key, the Type and the isLinkedLocation
                                // flag.
                                curLinkProps.AutoLoad = false;
                                curLinkProps.Address.AddressKey = IAPL.Address.AddressKey;
                                curLinkProps.Type = ApplicationSiteOption.Address;
                                curLinkProps.isLinkedLocation = true;
                                // When isAssocPropADuplicate returns NoDataFound, the new entry is
                                // added. Any other result hands it to ConvertDuplicateToLinkedSite
                                // instead, and this code does not add it to the collection.
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    // The key is read from NextAvailableKey just before Add,
                                    // separately for each new entry inside the loop.
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }

                        // _R now holds the property-parcel load result. A failure here skips both
                        // the property links and the building lookup.
                        _R = Parcel.Property_Parcels.Load();
                        if (_R.IsSuccess)
                        {
                            //properties
                            foreach (Welririx.Property.IProperty_Parcel IPP in Parcel.Property_Parcels)
                            {
                                // IPP.PropertyKey is the linked property object itself. Its
                                // IsCurrent flag filters the link, and its PropertyKey value is
                                // copied into the new entry.
                                if (IPP.PropertyKey.IsCurrent)
                                {
                                    //build property object
                                    IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                    curLinkProps.AutoLoad = false;
                                    curLinkProps.Property.PropertyKey = IPP.PropertyKey.PropertyKey;
                                    curLinkProps.Type = ApplicationSiteOption.Property;
                                    curLinkProps.isLinkedLocation = true;
                                    if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                    {
                                        curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(curLinkProps);
                                    }
                                    else
                                    {
                                        ConvertDuplicateToLinkedSite(curLinkProps);
                                    }
                                }
                            }

                            //asset management
                            if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                            {
                                // Reached only when HasAsset is true and the user holds the "Asset
                                // Building" server license. The parcel key must also be above 1,
                                // which additionally excludes negative keys that passed the 0/1
                                // test at the top.
                                if (Parcel.ParcelKey > 1)
                                {
                                    IBuildingCollection BuildingsByParcel = ServerApplication.NewComponent<IBuildingCollection>();
                                    BuildingsByParcel.Parcel = Parcel.ParcelKey;
                                    // This building load replaces _R, so its result is what the
                                    // method returns for a parcel with asset access. The loop
                                    // below runs only when the load both succeeded and found rows.
                                    _R = BuildingsByParcel.Load();

                                    if (_R.IsSuccess && !_R.IsNoDataFound)
                                    {
                                        foreach (IBuilding curBuilding in BuildingsByParcel)
                                        {
                                            // Only effective buildings are linked. Each one
                                            // becomes an AssetManagement entry keyed by the
                                            // building's AssetKey.
                                            if (curBuilding.IsEffective)
                                            {
                                                IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                                curLinkProps.AutoLoad = false;
                                                curLinkProps.Asset.AssetKey = curBuilding.AssetKey;
                                                curLinkProps.Type = ApplicationSiteOption.AssetManagement;
                                                curLinkProps.isLinkedLocation = true;
                                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                                {
                                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                    AssociatedProperties.Add(curLinkProps);
                                                }
                                                else
                                                {
                                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (_R.IsSuccess && searchArea.Equals("address"))
                {
                    // The address branch mirrors the parcel branch. It reads the address's parcel
                    // links first, and a failed load skips everything nested below.
                    _R = Address.AddressParcelLinks.Load();
                    if (_R.IsSuccess)
                    {
                        //parcels
                        foreach (IAddressParcelLink IAPL in Address.AddressParcelLinks)
                        {
                            // Only current parcels reached through the address-parcel links become
                            // Parcel entries.
                            if (IAPL.Parcel.IsCurrent)
                            {
                                //build associated parcel object
                                IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                curLinkProps.AutoLoad = false;
                                curLinkProps.Parcel.ParcelKey = IAPL.Parcel.ParcelKey;
                                curLinkProps.Type = ApplicationSiteOption.Parcel;
                                curLinkProps.isLinkedLocation = true;
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }

                        // _R now holds the property-address link load result. A failure skips the
                        // property entries and all asset lookups.
                        _R = Address.PropertyAddressLinks.Load();
                        if (_R.IsSuccess)
                        {
                            //properties
                            foreach (Welririx.Property.IPropertyAddressLink IPAL in Address.PropertyAddressLinks)
                            {
                                // Only current properties are linked, using the key carried on the
                                // link's PropertyKey object.
                                if (IPAL.PropertyKey.IsCurrent)
                                {
                                    //build associated property object
                                    IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                    curLinkProps.AutoLoad = false;
                                    curLinkProps.Property.PropertyKey = IPAL.PropertyKey.PropertyKey;
                                    curLinkProps.Type = ApplicationSiteOption.Property;
                                    curLinkProps.isLinkedLocation = true;
                                    if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                    {
                                        curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(curLinkProps);
                                    }
                                    else
                                    {
                                        ConvertDuplicateToLinkedSite(curLinkProps);
                                    }
                                }
                            }

                            //asset management
                            if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                            {
                                // The asset lookup is gated by the HasAsset and license check
                                // above, but has no key test of its own. The address key passed
                                // the 0/1 test earlier, so it is never 0 or 1 here.
                                IAssetAddressCollection AssetByAddress = ServerApplication.NewComponent<IAssetAddressCollection>();
                                AssetByAddress.Address = Address.AddressKey;

                                DBOperativeCollection dbOps = new DBOperativeCollection();
                                // These two filters restrict the loaded rows to asset type 96 and
                                // to this address. The same address key is also set on the
                                // collection's Address property above.
                                dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Asset.AssetType.AssetType", ComparisonOperator.Equality, 96));
                                dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Address.AddressKey", ComparisonOperator.Equality, Address.AddressKey));

                                // A failed asset-address load skips both the asset loop and the
                                // building lookup that follows it.
                                _R = AssetByAddress.Load(dbOps);
                                if (_R.IsSuccess)
                                {
                                    foreach (IAssetAddress curAssetAddress in AssetByAddress)
                                    {
                                        // Only effective assets are linked, taking the key from
                                        // the asset on each address row.
                                        if (curAssetAddress.Asset.IsEffective)
                                        {
                                            IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                            curLinkProps.AutoLoad = false;
                                            curLinkProps.Asset.AssetKey = curAssetAddress.Asset.AssetKey;
                                            curLinkProps.Type = ApplicationSiteOption.AssetManagement;
                                            curLinkProps.isLinkedLocation = true;
                                            if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                            {
                                                curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                AssociatedProperties.Add(curLinkProps);
                                            }
                                            else
                                            {
                                                ConvertDuplicateToLinkedSite(curLinkProps);
                                            }
                                        }
                                    }

                                    // The building lookup needs an address key above 1. Its load
                                    // result overwrites the asset-address result in _R, so it
                                    // becomes the return value.
                                    if (Address.AddressKey > 1)
                                    {
                                        IBuildingCollection BuildingByAddress = ServerApplication.NewComponent<IBuildingCollection>();
                                        BuildingByAddress.Address = Address.AddressKey;
                                        _R = BuildingByAddress.Load();

                                        // Buildings are linked only when the load succeeded and
                                        // returned rows. An asset already added from the address
                                        // rows goes through the duplicate check like any other
                                        // entry.
                                        if (_R.IsSuccess && !_R.IsNoDataFound)
                                        {
                                            foreach (IBuilding curBuilding in BuildingByAddress)
                                            {
                                                if (curBuilding.IsEffective)
                                                {
                                                    IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                                    curLinkProps.AutoLoad = false;
                                                    curLinkProps.Asset.AssetKey = curBuilding.AssetKey;
                                                    curLinkProps.Type = ApplicationSiteOption.AssetManagement;
                                                    curLinkProps.isLinkedLocation = true;
                                                    if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                                    {
                                                        curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                        AssociatedProperties.Add(curLinkProps);
                                                    }
                                                    else
                                                    {
                                                        ConvertDuplicateToLinkedSite(curLinkProps);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (_R.IsSuccess && searchArea.Equals("property"))
                {
                    // Only the property-parcel load result is kept in _R; the address-link load
                    // result is discarded. Neither loop below checks _R, so both run even when a
                    // load failed.
                    _R = Property.Property_Parcels.Load();
                    Property.PropertyAddressLinks.Load();

                    //parcels
                    foreach (Welririx.Property.IProperty_Parcel IPP in Property.Property_Parcels)
                    {
                        // Only current parcels linked to the property become Parcel entries.
                        if (IPP.ParcelKey.IsCurrent)
                        {
                            //build associated parcel object
                            IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                            curLinkProps.AutoLoad = false;
                            curLinkProps.Parcel.ParcelKey = IPP.ParcelKey.ParcelKey;
                            curLinkProps.Type = ApplicationSiteOption.Parcel;
                            curLinkProps.isLinkedLocation = true;
                            if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                            {
                                curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                AssociatedProperties.Add(curLinkProps);
                            }
                            else
                            {
                                ConvertDuplicateToLinkedSite(curLinkProps);
                            }
                        }
                    }

                    //Addresses
                    foreach (IPropertyAddressLink PAL in Property.PropertyAddressLinks)
                    {
                        // Only current addresses linked to the property become Address entries.
                        if (PAL.AddressKey.IsCurrent)
                        {
                            //build associated address object
                            IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                            curLinkProps.AutoLoad = false;
                            curLinkProps.Address.AddressKey = PAL.AddressKey.AddressKey;
                            curLinkProps.Type = ApplicationSiteOption.Address;
                            curLinkProps.isLinkedLocation = true;
                            if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                            {
                                curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                AssociatedProperties.Add(curLinkProps);
                            }
                            else
                            {
                                ConvertDuplicateToLinkedSite(curLinkProps);
                            }
                        }
                    }

                    //Linked Properties Parent
                    foreach (IPropertyHierarchy PP in Property.PropertyParents)
                    {
                        // For a parent link, the parent's key is copied only when this property is
                        // the child. Otherwise the new entry keeps the PropertyKey it started
                        // with.
                        if (PP.ChildProperty.IsCurrent)
                        {
                            IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                            curLinkProps.AutoLoad = false;
                            if (PP.ChildProperty.PropertyKey == Property.PropertyKey)
                            {
                                curLinkProps.Property.PropertyKey = PP.ParentProperty.PropertyKey;
                            }
                            // Entries whose PropertyKey did not end up above 1 are dropped without
                            // being checked for duplicates or added.
                            if (curLinkProps.Property.PropertyKey > 1)
                            {
                                curLinkProps.Type = ApplicationSiteOption.Property;
                                curLinkProps.isLinkedLocation = true;
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }
                    }

                    //Linked Properties Children
                    foreach (IPropertyHierarchy PC in Property.PropertyChildren)
                    {
                        // Children mirror the parent loop. The child's key is copied only when
                        // this property is the link's parent.
                        if (PC.ParentProperty.IsCurrent)
                        {
                            IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                            curLinkProps.AutoLoad = false;
                            if (PC.ParentProperty.PropertyKey == Property.PropertyKey)
                            {
                                curLinkProps.Property.PropertyKey = PC.ChildProperty.PropertyKey;
                            }
                            // As with parents, only keys above 1 go on to the duplicate check.
                            if (curLinkProps.Property.PropertyKey > 1)
                            {
                                curLinkProps.Type = ApplicationSiteOption.Property;
                                curLinkProps.isLinkedLocation = true;
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }
                    }

                    //Linked Assets
                    if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                    {
                        // Runs only with HasAsset and the "Asset Building" license. The collection
                        // is keyed by this property, and the filters below narrow the rows to
                        // asset type 96 and this property key.
                        IAssetPropertyCollection AssetsByPropKey = ServerApplication.NewComponent<IAssetPropertyCollection>();
                        AssetsByPropKey.PropertyKey = this.Property.PropertyKey;

                        DBOperativeCollection dbOps = new DBOperativeCollection();
                        dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.AssetKey.AssetType.AssetType", ComparisonOperator.Equality, 96));
                        dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.PropertyKey.PropertyKey", ComparisonOperator.Equality, this.Property.PropertyKey));

                        // _R is replaced by this load, so it becomes the property branch's return
                        // value. A failure skips only the asset loop; the entries added above
                        // stay.
                        _R = AssetsByPropKey.Load(dbOps);
                        if (_R.IsSuccess)
                        {
                            foreach (IAssetProperty curAssetProperty in AssetsByPropKey)
                            {
                                // Only effective assets tied to the property are linked, as
                                // AssetManagement entries.
                                if (curAssetProperty.AssetKey.IsEffective)
                                {
                                    IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                    curLinkProps.AutoLoad = false;
                                    curLinkProps.Asset.AssetKey = curAssetProperty.AssetKey.AssetKey;
                                    curLinkProps.Type = ApplicationSiteOption.AssetManagement;
                                    curLinkProps.isLinkedLocation = true;
                                    if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                    {
                                        curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(curLinkProps);
                                    }
                                    else
                                    {
                                        ConvertDuplicateToLinkedSite(curLinkProps);
                                    }
                                }
                            }
                        }
                    }
                }

                if (_R.IsSuccess && searchArea.Equals("asset"))
                {
                    // The asset is reloaded by key and its address links are loaded. The two
                    // results are combined with Result's + operator, and the steps below run only
                    // if the combined result is a success.
                    _R = Asset.LoadByKey();

                    _R += Asset.AssetAddresses.Load();

                    if (_R.IsSuccess)
                    {
                        //Linked Address
                        foreach (IAssetAddress asset_address in Asset.AssetAddresses)
                        {
                            // Only current addresses from the asset's address links become Address
                            // entries.
                            if (asset_address.Address.IsCurrent)
                            {
                                //build associated address object
                                IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                curLinkProps.AutoLoad = false;
                                curLinkProps.Address.AddressKey = asset_address.Address.AddressKey;
                                curLinkProps.Type = ApplicationSiteOption.Address;
                                curLinkProps.isLinkedLocation = true;
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }

                        // The asset's own Address is linked as well, after a fresh load. If the
                        // same address already came from AssetAddresses, isAssocPropADuplicate
                        // decides between adding and converting. This load replaces _R, so a
                        // failure skips the parcel and property steps that follow.
                        if (Asset.Address.AddressKey > 1)
                        {
                            _R = Asset.Address.LoadByKey();
                            // The address is linked only when it loaded, returned data and is
                            // current. A NoDataFound result still stays in _R.
                            if (_R.IsSuccess && !_R.IsNoDataFound && Asset.Address.IsCurrent)
                            {
                                //build associated address object
                                IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                curLinkProps.AutoLoad = false;
                                curLinkProps.Address.AddressKey = Asset.Address.AddressKey;
                                curLinkProps.Type = ApplicationSiteOption.Address;
                                curLinkProps.isLinkedLocation = true;
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }

                        //Linked Parcels
                        if (_R.IsSuccess && Asset.Parcel.ParcelKey > 1)
                        {
                            // Reached only while _R is still a success. The asset's parcel is
                            // reloaded by key and linked only if it loads with data and is
                            // current.
                            _R = Asset.Parcel.LoadByKey();
                            if (_R.IsSuccess && !_R.IsNoDataFound && Asset.Parcel.IsCurrent)
                            {
                                //build associated parcel object
                                IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                curLinkProps.AutoLoad = false;
                                curLinkProps.Parcel.ParcelKey = Asset.Parcel.ParcelKey;
                                curLinkProps.Type = ApplicationSiteOption.Parcel;
                                curLinkProps.isLinkedLocation = true;
                                if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                {
                                    curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(curLinkProps);
                                }
                                else
                                {
                                    ConvertDuplicateToLinkedSite(curLinkProps);
                                }
                            }
                        }

                        // Properties are read only if every earlier step left _R successful. A
                        // parcel or address key of 1 or less leaves _R untouched, so those steps
                        // cannot block this one.
                        if (_R.IsSuccess)
                        {
                            // This load replaces _R and becomes the asset branch's return value.
                            // Properties are linked only when it succeeded and found rows.
                            _R = Asset.AssetProperties.Load();

                            if (_R.IsSuccess && !_R.IsNoDataFound)
                            {
                                //Linked Properties
                                foreach (IAssetProperty asset_property in Asset.AssetProperties)
                                {
                                    // Only current properties attached to the asset become
                                    // Property entries.
                                    if (asset_property.PropertyKey.IsCurrent)
                                    {
                                        //build associated property object
                                        IAssociatedProperty curLinkProps = ServerApplication.NewComponent<IAssociatedProperty>();
                                        curLinkProps.AutoLoad = false;
                                        curLinkProps.Property.PropertyKey = asset_property.PropertyKey.PropertyKey;
                                        curLinkProps.Type = ApplicationSiteOption.Property;
                                        curLinkProps.isLinkedLocation = true;
                                        if (isAssocPropADuplicate(curLinkProps).IsNoDataFound)
                                        {
                                            curLinkProps.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                            AssociatedProperties.Add(curLinkProps);
                                        }
                                        else
                                        {
                                            ConvertDuplicateToLinkedSite(curLinkProps);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // On the single-site path this is the last result assigned in the branch that ran.
            // That may be a NoDataFound or failure result from a late load rather than the
            // template result.
            return _R;
        }
		#endregion
	}
}
