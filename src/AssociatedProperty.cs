/*
 * Wraps one site attached to a project application and picks the component that stands for it
 * (address, parcel, property or asset) from Type. From that component it derives display text, GIS
 * coordinates, a locating hint and expiry state. Add, Update and Delete each open a named
 * transaction, run the base class's internal operation, then commit on success or roll back on
 * failure or exception, adding any rollback result to the Result returned. Add and Update skip the
 * internal write when IsSiteExpired is true but still commit. CanChange refuses an address key
 * change that would repeat the application's own address, or an address already held in the
 * opposite site list.
 */
namespace Welririx.CDR.Project
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Property;

	[Serializable()]
	public class AssociatedProperty : AssociatedPropertyBase, IAssociatedProperty
	{
        /// <summary>
        /// Deserialization constructor; the base class restores all state from the serialization
        /// info.
        /// </summary>
        public AssociatedProperty(SerializationInfo info, StreamingContext context)
			: base( info, context )
		{
		}

		public AssociatedProperty()
		{
		}

        #region Properties

        /// <summary>
        /// The MapLocate components for the associated site
        /// </summary>
        public IComponent MapLocateComponent
        {
            get
            {
                // Stays null when Type matches none of the four options, so callers must handle a
                // null component.
                IComponent site = null;
                if (this.Type == ApplicationSiteOption.Address)
                {
                    site = this.Address;
                }
                else if (this.Type == ApplicationSiteOption.Parcel)
                {
                    site = this.Parcel;
                }
                else if (this.Type == ApplicationSiteOption.Property)
                {
                    site = this.Property;
                }
                else if (this.Type == ApplicationSiteOption.AssetManagement)
                {
                    site = this.Asset;
                }

                return site;
            }
        }


        /// <summary>
        /// Description.
        /// </summary>
        public string Description
        {
            get
            {
                // Each case overwrites this initial empty string; the Address case fills it
                // through AsString's out parameter.
                string description = "";
                
                switch (Type)
                {
                    case ApplicationSiteOption.Address:
                        Address.AsString(out description);
                        break;

                    case ApplicationSiteOption.Parcel:
                        // A parcel with a name yields its ID, then the resource separator text,
                        // then the name; with an empty name only the ID is used.
                        if (Parcel.ParcelName.Length > 0)
                        {
                            description = Parcel.ParcelID + Welririx.SetupGlobal.ResourceManager.GetString("A_1080_9408") + Parcel.ParcelName;
                        }
                        else
                        {
                            description = Parcel.ParcelID;
                        }
                        break;

                    case ApplicationSiteOption.Property:
                        if (this.Property.PropertyName.Length > 0)
                        {
                            description = this.Property.PropertyID + Welririx.SetupGlobal.ResourceManager.GetString("A_1080_9408") + this.Property.PropertyName;
                        }
                        else
                        {
                            description = this.Property.PropertyID;
                        }
                        break;

                    case ApplicationSiteOption.AssetManagement:
                        // Floor and room keys of 1 or less count as unset, and a set floor or room
                        // wins over a linear range. For example, FloorDetailKey 1 with
                        // RoomDetailKey 5 uses the floor/room format. Both keys at 1 with
                        // LinearFromFeet 0 and LinearToFeet 120 uses the linear format. If neither
                        // applies, the plain asset ID is used.
                        if (BuildingFloor.FloorDetailKey > 1 ||
                          BuildingRoom.RoomDetailKey > 1)
                        {
                            description = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
                        }
                        else if (LinearFromFeet > 0 || LinearToFeet > 0)
                        {
                            description = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
                        }
                        else
                        {
                            description = Asset.GetFormattedAssetID();
                        }
                        break;

                    default:
                        // Any other Type falls back to a resource string rather than an empty
                        // description.
                        description = SetupGlobal.ResourceManager.GetString("A_1179_12048");
                        break;
                }
                return description;
            }
        }

        /// <summary>
        /// This description is used as the type display in the assocated sites data grid
        /// </summary>
        public string TypeForGridDisplay
        {
            get
            {
                // Parcel, Property and Address labels are fixed English literals, not resource
                // strings; only the asset label comes from data.
                string description = "";

                switch (Type)
                {
                    case ApplicationSiteOption.Parcel:
                        description = "Parcel";
                        break;

                    case ApplicationSiteOption.Property:
                        description = "Property";
                        break;

                    case ApplicationSiteOption.Address:
                        // The address type is appended only for US or AU addresses whose type is
                        // not UNKNOWN, giving "Address - " followed by the type name. Every other
                        // address, and the default case, shows plain "Address".
                        if (this.Address is IUSAddress)
                        {
                            IUSAddress USAddress = (IUSAddress)this.Address;
                            if (USAddress.Type != AddressType.UNKNOWN)
                            {
                                description = "Address - " + USAddress.Type;
                            }
                            else
                            {
                                description = "Address";
                            }
                        }
                        else if (this.Address is IAUAddress)
                        {
                            IAUAddress AUAddress = (IAUAddress)this.Address;
                            if (AUAddress.Type != AddressType.UNKNOWN)
                            {
                                description = "Address - " + AUAddress.Type;
                            }
                            else
                            {
                                description = "Address";
                            }
                        }
                        else
                        {
                            description = "Address";
                        }
                        break;

                    case ApplicationSiteOption.AssetManagement:
                        // Reads the asset's type description directly, so Asset and its AssetType
                        // must be loaded when Type is AssetManagement.
                        description = this.Asset.AssetType.Description;
                        break;

                    default:
                        description = "Address";
                        break;
                }

                return description;
            }
        }
        #endregion

        #region Methods
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddAssociatedProperty()
        {
            // Wrapper kept for older callers; it forwards to Add and returns its result unchanged.
            Result result = Result.Success;

            result = Add();

            return result;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssociatedProperty()
        {
            Result result = Result.Success;

            result = Update();

            return result;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssociatedProperty()
        {
            // Unlike Delete itself, this reloads the record by key first, and deletes only if that
            // load succeeds.
            Result result = Result.Success;

            result = LoadByKey();

            if (result.IsSuccess)
            {
                result = Delete();
            }

            return result;
        }
        #endregion

        #region IGISComponent Methods
        public double GPSXCoordinate
        {
            get
            {
                // All three coordinates come from Address whatever Type is, so parcel, property
                // and asset sites report their address's position.
                return Address.GPSXCoordinate;
            }
        }

        public double GPSYCoordinate
        {
            get
            {
                return Address.GPSYCoordinate;
            }
        }

        public double GPSZCoordinate
        {
            get
            {
                return Address.GPSZCoordinate;
            }
        }

        public double GPSFromDistance
        {
            get
            {
                // Fixed values that do not depend on the site: the from-distance is a very large
                // positive number, and the to-distance and offset are very large negative numbers.
                return double.MaxValue / 2;
            }
        }

        public double GPSToDistance
        {
            get
            {
                return double.MinValue / 2;
            }
        }

        public double GPSOffset
        {
            get
            {
                return double.MinValue / 2;
            }
        }

        public string GISToString(string FormatID)
        {
            // FormatID plays no part; the GIS text is always "Assoc: " plus the grid type label.
            return "Assoc: " + TypeForGridDisplay;
        }
        #endregion

        #region IMapLocate Methods
        public string LocateProperty
        {
            get
            {
                // Checks Address, then Parcel, then Property, ignoring Type, and treats a key
                // above 1 as set. It returns null when none is set, so an asset-only site gets no
                // locating property.
                if (Address.AddressKey > 1)
                {
                    return "Address";
                }
                else
                {
                    if (Parcel.ParcelKey > 1)
                    {
                        return "Parcel";
                    }
                    else
                    {
                        if (this.Property.PropertyKey > 1)
                        {
                            return "Property";
                        }
                    }
                }

                return null;
            }
           
       }

        [XmlIgnore]
        public string[] LocatingProperties
        {
            get
            {
                // A new array is built on each read; XmlIgnore keeps it out of XML serialization.
                return new string[] { "Address", "Parcel", "Property" };
            }
        }

        /// <summary>
        /// Determines if site is expired
        /// </summary>
        public bool IsSiteExpired
        {
            get
            {
                bool isExpired = false;

                // Uses the same precedence as LocateProperty, and only the first component whose
                // key is above 1 is checked. For example, a set, unexpired address makes the
                // result false even when the parcel has expired. DateTime.MinValue means no expiry
                // date, and dates are compared against local time.
                if (Address.AddressKey > 1)
                {
                    if (Address.ExpireDate < DateTime.Now 
                        && Address.ExpireDate != DateTime.MinValue)
                    {
                        isExpired = true;
                    }
                }
                else
                {
                    if (Parcel.ParcelKey > 1)
                    {
                        if (Parcel.ExpireDate < DateTime.Now 
                            && Parcel.ExpireDate != DateTime.MinValue)
                        {
                            isExpired = true;
                        }
                    }
                    else if (this.Property.PropertyKey > 1)
                    {
                        if (this.Property.ExpireDate < DateTime.Now 
                            && this.Property.ExpireDate != DateTime.MinValue)
                        {
                            isExpired = true;
                        }
                    }
                }

                return isExpired;
            }
        }
        #endregion

        #region IReferenceChangeable Methods

		public bool CanChange(Type type, string columnName, int oldFK, int newFK)
		{
			bool returnValue = true;

			// Only address key changes on an IAddress are vetoed; the ordinal, case-sensitive name
			// match and the exact column name must both hold. Every other type or column returns
			// true.
			if (String.Compare(type.Name, "IAddress", false) == 0 && columnName == "ADDRKEY")
			{
                // A new key equal to the application's main address would make this site a
                // duplicate of that address, so the change is refused.
                if (this.ProjectApplication.Address.AddressKey == newFK)
				{
					returnValue = false;
				}
				else
				{
                    // Check Address  against Linked
					if (isLinkedLocation)
					{
						// A linked site is compared against the associated sites, and an
						// associated site against the linked sites. This keeps one address from
						// appearing in both lists.
						if (this.ProjectApplication.AssociatedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK ))
						{
							returnValue = false;
						}
					}
					else // isAssociatedSite
					{
                        if (this.ProjectApplication.LinkedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
						{
							returnValue = false;
						}
					}
				}
			}

			return returnValue;
		}
		#endregion 

        #region Custom Code for BusinessProcedures

        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name string is passed to begin, commit and rollback so that
            // they all refer to the same transaction.
            result = BeginTransaction( "A_1092_3964" );
            if (result.IsSuccess)
            {
                try
                {
                    // Don't add if already expired
                    if (!IsSiteExpired)
                    {
                        result = AddInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("A_1092_3964");
                    }
                    else
                    {
                        // The += keeps the failure from AddInternal and adds the rollback outcome
                        // to it.
                        result += RollBackTransaction("A_1092_3964");
                    }
                }
                catch (Exception exception)
                {
                    // On an exception the rollback runs first, then an error Result carrying the
                    // exception is added, so the caller sees both.
                    result += RollBackTransaction("A_1092_3964");
                    result += new Result(2031L, ResultSeverity.Error, exception);
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction( "U_1092_3964" );
            if (result.IsSuccess)
            {
                try
                {
                    // Don't update if already expired
                    if (!IsSiteExpired)
                    {
                        result = UpdateInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1092_3964");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1092_3964");
                    }
                }
                catch (Exception exception)
                {
                    // As in Add, the rollback result comes before the error Result that wraps the
                    // caught exception.
                    result += RollBackTransaction("U_1092_3964");

                    result += new Result(2032L, ResultSeverity.Error, exception);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1092_3964");

            if (result.IsSuccess)
            {
                try
                {
                    // Delete has no expiry check, so expired sites can still be removed.
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1092_3964");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1092_3964");
                    }
                }
                catch (Exception exception)
                {
                    // The rollback runs before the error Result carrying the exception is added,
                    // matching Add and Update.
                    result += RollBackTransaction("D_1092_3964");
                    result += new Result(2033L, ResultSeverity.Error, exception);
                }
            }

            return result;
        }
        #endregion
    }
}
