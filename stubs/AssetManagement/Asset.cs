// Stand-in for the asset management module (Welririx.AssetManagement and .Building): assets with
// their type, address, parcel and linked addresses and properties; buildings with their floors and
// rooms; stored in the AssetManagement schema.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Siblings;

namespace Welririx.AssetManagement
{
	public interface IAssetType : IComponent
	{
		int AssetType { get; set; }
		string Description { get; set; }
	}

	public interface IAssetBase : IComponent
	{
		int AssetKey { get; set; }
	}

	/// <summary>An asset as the project reads one.</summary>
	public interface IAsset : IAssetBase
	{
		IAssetType AssetType { get; set; }
		string AssetID { get; set; }
		IAddress Address { get; set; }
		IParcel Parcel { get; set; }
		IAssetAddressCollection AssetAddresses { get; }
		IAssetPropertyCollection AssetProperties { get; }
		string GetFormattedAssetID();
		string GetFormattedAssetID(string floorID, string roomID);
		string GetFormattedAssetID(double fromFeet, double toFeet);
	}

	/// <summary>The link of an asset and an address.</summary>
	public interface IAssetAddress : IComponent
	{
		IAsset Asset { get; set; }
		IAddress Address { get; set; }
	}

	/// <summary>The link of an asset and a property record.</summary>
	public interface IAssetProperty : IComponent
	{
		IAsset AssetKey { get; set; }
		IPropertyInformation PropertyKey { get; set; }
	}

	public interface IAssetAddressCollection : IComponentCollection
	{
		int Address { get; set; }
	}

	public interface IAssetPropertyCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
	}

	/// <summary>An asset type record.</summary>
	[Serializable]
	public class AssetType : Record, IAssetType
	{
		private static readonly SchemaTable s_table = Records.Table("AssetManagement", "ASSETTYPE", "Welririx.AssetManagement.AssetType", true, "*ASSETTYPE I AssetType, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		int IAssetType.AssetType { get { return Get<int>("ASSETTYPE"); } set { Set("ASSETTYPE", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
	}

	/// <summary>An asset record.</summary>
	[Serializable]
	public class Asset : DatedRecord, IAsset
	{
		private static readonly SchemaTable s_table = Records.Table("AssetManagement", "COMP", "Welririx.AssetManagement.Asset", true,
			"*COMPKEY I AssetKey, ASSETID V AssetID, ASSETTYPE I AssetType AssetManagement.AssetType:ASSETTYPE, ADDRKEY I Address Property.Address:ADDRKEY" +
			", PRCLKEY I Parcel Property.Parcel:PRCLKEY, EFFDATE T EffectiveDate, EXPDATE T ExpireDate");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int AssetKey { get { return Get<int>("COMPKEY"); } set { Set("COMPKEY", value); } }
		public string AssetID { get { return Get<string>("ASSETID"); } set { Set("ASSETID", value); } }

		/// <summary>The asset ID, with the floor and room, or with the linear range in feet.</summary>
		public string GetFormattedAssetID() { return AssetID; }
		public string GetFormattedAssetID(string floorID, string roomID) { return AssetID + " / " + floorID + " / " + roomID; }
		public string GetFormattedAssetID(double fromFeet, double toFeet) { return AssetID + " (" + fromFeet.ToString(System.Globalization.CultureInfo.InvariantCulture) + " - " + toFeet.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ft)"; }
		public IAssetType AssetType { get { return Child<IAssetType>("Welririx.AssetManagement.AssetType", "AssetType", "ASSETTYPE", "ASSETTYPE"); } set { SetChildRecord("Welririx.AssetManagement.AssetType", "AssetType", "ASSETTYPE", "ASSETTYPE", value); } }
		public IAddress Address { get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); } set { SetChildRecord("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY", value); } }
		public IParcel Parcel { get { return Child<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY"); } set { SetChildRecord("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY", value); } }
		public IAssetAddressCollection AssetAddresses { get { return Collection<IAssetAddressCollection>("Welririx.AssetManagement.AssetAddressCollection"); } }
		public IAssetPropertyCollection AssetProperties { get { return Collection<IAssetPropertyCollection>("Welririx.AssetManagement.AssetPropertyCollection"); } }
	}

	/// <summary>An asset-address link record.</summary>
	[Serializable]
	public class AssetAddress : Record, IAssetAddress
	{
		internal static readonly SchemaTable s_table = Records.Table("AssetManagement", "COMPADDR", "Welririx.AssetManagement.AssetAddress", false, "*COMPKEY I Asset AssetManagement.Asset:COMPKEY, *ADDRKEY I Address Property.Address:ADDRKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public IAsset Asset { get { return Child<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "COMPKEY"); } set { SetChildRecord("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "COMPKEY", value); } }
		public IAddress Address { get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); } set { SetChildRecord("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY", value); } }
	}

	/// <summary>An asset-property link record.</summary>
	[Serializable]
	public class AssetProperty : Record, IAssetProperty
	{
		internal static readonly SchemaTable s_table = Records.Table("AssetManagement", "COMPPROP", "Welririx.AssetManagement.AssetProperty", false, "*COMPKEY I AssetKey AssetManagement.Asset:COMPKEY, *PROPKEY I PropertyKey Property.PropertyInformation:PROPKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public IAsset AssetKey { get { return Child<IAsset>("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY", "COMPKEY"); } set { SetChildRecord("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY", "COMPKEY", value); } }
		public IPropertyInformation PropertyKey { get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY"); } set { SetChildRecord("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY", value); } }
	}

	/// <summary>Asset-address links of the owning asset, or of the address set on it.</summary>
	[Serializable]
	public class AssetAddressCollection : RecordCollection, IAssetAddressCollection
	{
		public AssetAddressCollection() { ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP")); }
		protected override SchemaTable Table { get { return AssetAddress.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetAddress"; } }
		public int Address { get { return Get<int>("ADDRKEY"); } set { Set("ADDRKEY", value); } }
	}

	/// <summary>Asset-property links of the owning asset, or of the property set on it.</summary>
	[Serializable]
	public class AssetPropertyCollection : RecordCollection, IAssetPropertyCollection
	{
		public AssetPropertyCollection() { ParentLinkages.Add(new DBParentLinkage("COMPKEY", "COMPKEY", "COMP")); }
		protected override SchemaTable Table { get { return AssetProperty.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.AssetManagement.AssetProperty"; } }
		public int PropertyKey { get { return Get<int>("PROPKEY"); } set { Set("PROPKEY", value); } }
	}
}

namespace Welririx.AssetManagement.Building
{
	public interface IBuildingFloorBase : IComponent { int FloorDetailKey { get; set; } }
	public interface IBuildingFloor : IBuildingFloorBase { string FloorID { get; set; } }
	public interface IBuildingRoomBase : IComponent { int RoomDetailKey { get; set; } }
	public interface IBuildingRoom : IBuildingRoomBase { string RoomID { get; set; } }

	/// <summary>A building: an asset standing on a parcel at an address.</summary>
	public interface IBuilding : IComponent
	{
		int AssetKey { get; set; }
	}

	/// <summary>Buildings selected by parcel or address.</summary>
	public interface IBuildingCollection : IComponentCollection
	{
		int Parcel { get; set; }
		int Address { get; set; }
	}

	/// <summary>A floor of a building.</summary>
	[Serializable]
	public class BuildingFloor : Record, IBuildingFloor
	{
		private static readonly SchemaTable s_table = Records.Table("AssetManagement", "BLDGFLOR", "Welririx.AssetManagement.Building.BuildingFloor", true, "*BLDGDTLKEY I FloorDetailKey, COMPKEY I Asset AssetManagement.Asset:COMPKEY, FLOORID V FloorID, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int FloorDetailKey { get { return Get<int>("BLDGDTLKEY"); } set { Set("BLDGDTLKEY", value); } }
		public string FloorID { get { return Get<string>("FLOORID"); } set { Set("FLOORID", value); } }
	}

	/// <summary>A room of a building floor.</summary>
	[Serializable]
	public class BuildingRoom : Record, IBuildingRoom
	{
		private static readonly SchemaTable s_table = Records.Table("AssetManagement", "BLDGROOM", "Welririx.AssetManagement.Building.BuildingRoom", true, "*BLDGDTLKEY I RoomDetailKey, FLOORKEY I Floor AssetManagement.Building.BuildingFloor:BLDGDTLKEY, ROOMID V RoomID, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int RoomDetailKey { get { return Get<int>("BLDGDTLKEY"); } set { Set("BLDGDTLKEY", value); } }
		public string RoomID { get { return Get<string>("ROOMID"); } set { Set("ROOMID", value); } }
	}

	/// <summary>A building record.</summary>
	[Serializable]
	public class Building : DatedRecord, IBuilding
	{
		internal static readonly SchemaTable s_table = Records.Table("AssetManagement", "BLDG", "Welririx.AssetManagement.Building.Building", false, "*COMPKEY I AssetKey AssetManagement.Asset:COMPKEY, PRCLKEY I Parcel Property.Parcel:PRCLKEY, ADDRKEY I Address Property.Address:ADDRKEY, EFFDATE T EffectiveDate, EXPDATE T ExpireDate");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int AssetKey { get { return Get<int>("COMPKEY"); } set { Set("COMPKEY", value); } }
	}

	/// <summary>Building records selected by the parcel or address set on the collection.</summary>
	[Serializable]
	public class BuildingCollection : RecordCollection, IBuildingCollection
	{
		protected override SchemaTable Table { get { return Building.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.AssetManagement.Building.Building"; } }
		public int Parcel { get { return Get<int>("PRCLKEY"); } set { Set("PRCLKEY", value); } }
		public int Address { get { return Get<int>("ADDRKEY"); } set { Set("ADDRKEY", value); } }
	}
}
