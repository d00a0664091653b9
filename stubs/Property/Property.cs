// Stand-in for the property module (Welririx.Property): addresses, parcels and property records,
// the links between them and their owners, stored in the Property schema.
using System;
using System.Collections;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Property
{
	/// <summary>An address's stored fields.</summary>
	public interface IAddressBase : IComponent
	{
		int AddressKey { get; set; }
	}

	/// <summary>An address as the project reads one.</summary>
	public interface IAddress : IAddressBase
	{
		bool IsCurrent { get; set; }
		DateTime ExpireDate { get; set; }
		Result Load();
		void AsString(out string text);
		bool ProcessCollectionsRecursively { get; set; }
		double GPSXCoordinate { get; set; }
		double GPSYCoordinate { get; set; }
		double GPSZCoordinate { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
	}

	/// <summary>A parcel's stored fields.</summary>
	public interface IParcelBase : IComponent
	{
		int ParcelKey { get; set; }
	}

	/// <summary>A parcel as the project reads one.</summary>
	public interface IParcel : IParcelBase
	{
		bool IsCurrent { get; set; }
		string ParcelID { get; set; }
		string ParcelName { get; set; }
		DateTime ExpireDate { get; set; }
		Result Load();
		bool ProcessCollectionsRecursively { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IProperty_ParcelCollection Property_Parcels { get; }
	}

	/// <summary>A property record's stored fields.</summary>
	public interface IPropertyInformationBase : IComponent
	{
		int PropertyKey { get; set; }
	}

	/// <summary>A property record as the project reads one.</summary>
	public interface IPropertyInformation : IPropertyInformationBase
	{
		bool IsCurrent { get; set; }
		string PropertyID { get; set; }
		string PropertyName { get; set; }
		DateTime ExpireDate { get; set; }
		Result Load();
		IProperty_ParcelCollection Property_Parcels { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		IPropertyHierarchyCollection PropertyParents { get; }
		IPropertyHierarchyCollection PropertyChildren { get; }
	}

	/// <summary>The kind of an address.</summary>
	public enum AddressType { UNKNOWN = 0, Physical = 1, Mailing = 2 }

	/// <summary>An address in the United States form (number, street, city, state, ZIP code).</summary>
	public interface IUSAddress : IAddress
	{
		AddressType Type { get; set; }
	}

	/// <summary>An address in the Australian form.</summary>
	public interface IAUAddress : IAddress
	{
		AddressType Type { get; set; }
	}

	/// <summary>The link of an address and a parcel.</summary>
	public interface IAddressParcelLink : IComponent
	{
		IAddress Address { get; set; }
		IParcel Parcel { get; set; }
	}

	/// <summary>The link of a property record and a parcel.</summary>
	public interface IProperty_Parcel : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		IParcel ParcelKey { get; set; }
	}

	/// <summary>The link of a property record and an address.</summary>
	public interface IPropertyAddressLink : IComponent
	{
		IPropertyInformation PropertyKey { get; set; }
		IAddress AddressKey { get; set; }
	}

	/// <summary>The link of a parent and a child property record.</summary>
	public interface IPropertyHierarchy : IComponent
	{
		IPropertyInformation ParentProperty { get; set; }
		IPropertyInformation ChildProperty { get; set; }
	}

	public interface IAddressParcelLinkCollection : IComponentCollection { }
	public interface IProperty_ParcelCollection : IComponentCollection { }
	public interface IPropertyAddressLinkCollection : IComponentCollection { }
	public interface IPropertyHierarchyCollection : IComponentCollection { }

	/// <summary>The contacts linked to addresses.</summary>
	public interface IAddressContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int addressKey);
	}

	/// <summary>The contacts linked to parcels.</summary>
	public interface IParcelContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int parcelKey, bool currentOnly);
	}

	/// <summary>The contacts linked to property records.</summary>
	public interface IPropertyInformationContactCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int propertyKey);
	}

	/// <summary>A site record (address, parcel or property) with a current flag.</summary>
	[Serializable]
	public abstract class SiteRecord : Record
	{
		/// <summary>Not kept: the collections are always read on request.</summary>
		public bool ProcessCollectionsRecursively { get; set; }
		public bool IsCurrent { get { return Get<string>("ISCURRENT") != "N"; } set { Set("ISCURRENT", value ? "Y" : "N"); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
	}

	/// <summary>An address record (United States form).</summary>
	[Serializable]
	public class Address : SiteRecord, IUSAddress
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "ADDRESS", "Welririx.Property.Address", true,
			"*ADDRKEY I AddressKey, ADDRTYPE I Type, HOUSENUM V HouseNumber, STREET V Street, CITY V City, STATE V State, ZIP V ZipCode, ISCURRENT V IsCurrent, EXPDATE T ExpireDate" +
			", GPSX F GPSXCoordinate, GPSY F GPSYCoordinate, GPSZ F GPSZCoordinate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }


		public int AddressKey { get { return Get<int>("ADDRKEY"); } set { Set("ADDRKEY", value); } }
		public AddressType Type { get { return (AddressType)Get<int>("ADDRTYPE"); } set { Set("ADDRTYPE", (int)value); } }

		/// <summary>The address as one line: number and street, city, state and ZIP code.</summary>
		public void AsString(out string text)
		{
			string street = (Get<string>("HOUSENUM") + " " + Get<string>("STREET")).Trim();
			string region = (Get<string>("STATE") + " " + Get<string>("ZIP")).Trim();
			text = string.Join(", ", new[] { street, Get<string>("CITY"), region }.Where(x => x.Length > 0));
		}
		public double GPSXCoordinate { get { return Get<double>("GPSX"); } set { Set("GPSX", value); } }
		public double GPSYCoordinate { get { return Get<double>("GPSY"); } set { Set("GPSY", value); } }
		public double GPSZCoordinate { get { return Get<double>("GPSZ"); } set { Set("GPSZ", value); } }
		public IAddressParcelLinkCollection AddressParcelLinks { get { return Collection<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection"); } }
		public IPropertyAddressLinkCollection PropertyAddressLinks { get { return Collection<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection"); } }
	}

	/// <summary>A parcel record.</summary>
	[Serializable]
	public class Parcel : SiteRecord, IParcel
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PARCEL", "Welririx.Property.Parcel", true,
			"*PRCLKEY I ParcelKey, PARCELID V ParcelID, PARCELNAME V ParcelName, ISCURRENT V IsCurrent, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }


		public int ParcelKey { get { return Get<int>("PRCLKEY"); } set { Set("PRCLKEY", value); } }
		public string ParcelID { get { return Get<string>("PARCELID"); } set { Set("PARCELID", value); } }
		public string ParcelName { get { return Get<string>("PARCELNAME"); } set { Set("PARCELNAME", value); } }
		public IAddressParcelLinkCollection AddressParcelLinks { get { return Collection<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection"); } }
		public IProperty_ParcelCollection Property_Parcels { get { return Collection<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection"); } }
	}

	/// <summary>A property record.</summary>
	[Serializable]
	public class PropertyInformation : SiteRecord, IPropertyInformation
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PROPERTYINFORMATION", "Welririx.Property.PropertyInformation", true,
			"*PROPKEY I PropertyKey, PROPERTYID V PropertyID, PROPERTYNAME V PropertyName, ISCURRENT V IsCurrent, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }


		public int PropertyKey { get { return Get<int>("PROPKEY"); } set { Set("PROPKEY", value); } }
		public string PropertyID { get { return Get<string>("PROPERTYID"); } set { Set("PROPERTYID", value); } }
		public string PropertyName { get { return Get<string>("PROPERTYNAME"); } set { Set("PROPERTYNAME", value); } }
		public IProperty_ParcelCollection Property_Parcels { get { return Collection<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection"); } }
		public IPropertyAddressLinkCollection PropertyAddressLinks { get { return Collection<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection"); } }
		/// <summary>The links whose child is this property.</summary>
		public IPropertyHierarchyCollection PropertyParents { get { return Collection<IPropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection", "PropertyParents", "CHILDPROPKEY"); } }
		/// <summary>The links whose parent is this property.</summary>
		public IPropertyHierarchyCollection PropertyChildren { get { return Collection<IPropertyHierarchyCollection>("Welririx.Property.PropertyHierarchyCollection", "PropertyChildren", "PARENTPROPKEY"); } }
	}

	/// <summary>An address-parcel link record.</summary>
	[Serializable]
	public class AddressParcelLink : Record, IAddressParcelLink
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "ADDRPRCL", "Welririx.Property.AddressParcelLink", false, "*ADDRKEY I Address Property.Address:ADDRKEY, *PRCLKEY I Parcel Property.Parcel:PRCLKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IAddress Address { get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); } set { SetChildRecord("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY", value); } }
		public IParcel Parcel { get { return Child<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY"); } set { SetChildRecord("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY", value); } }
	}

	/// <summary>A property-parcel link record.</summary>
	[Serializable]
	public class Property_Parcel : Record, IProperty_Parcel
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PROPPRCL", "Welririx.Property.Property_Parcel", false, "*PROPKEY I PropertyKey Property.PropertyInformation:PROPKEY, *PRCLKEY I ParcelKey Property.Parcel:PRCLKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IPropertyInformation PropertyKey { get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY"); } set { SetChildRecord("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY", value); } }
		public IParcel ParcelKey { get { return Child<IParcel>("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY", "PRCLKEY"); } set { SetChildRecord("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY", "PRCLKEY", value); } }
	}

	/// <summary>A property-address link record.</summary>
	[Serializable]
	public class PropertyAddressLink : Record, IPropertyAddressLink
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PROPADDR", "Welririx.Property.PropertyAddressLink", false, "*PROPKEY I PropertyKey Property.PropertyInformation:PROPKEY, *ADDRKEY I AddressKey Property.Address:ADDRKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IPropertyInformation PropertyKey { get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY"); } set { SetChildRecord("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY", "PROPKEY", value); } }
		public IAddress AddressKey { get { return Child<IAddress>("Welririx.Property.Address", "AddressKey", "ADDRKEY", "ADDRKEY"); } set { SetChildRecord("Welririx.Property.Address", "AddressKey", "ADDRKEY", "ADDRKEY", value); } }
	}

	/// <summary>A parent-child link of property records.</summary>
	[Serializable]
	public class PropertyHierarchy : Record, IPropertyHierarchy
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PROPHIER", "Welririx.Property.PropertyHierarchy", false, "*PARENTPROPKEY I ParentProperty Property.PropertyInformation:PROPKEY, *CHILDPROPKEY I ChildProperty Property.PropertyInformation:PROPKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IPropertyInformation ParentProperty { get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTPROPKEY", "PROPKEY"); } set { SetChildRecord("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTPROPKEY", "PROPKEY", value); } }
		public IPropertyInformation ChildProperty { get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDPROPKEY", "PROPKEY"); } set { SetChildRecord("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDPROPKEY", "PROPKEY", value); } }
	}

	/// <summary>Address-parcel links of the owning address or parcel.</summary>
	[Serializable]
	public class AddressParcelLinkCollection : RecordCollection, IAddressParcelLinkCollection
	{
		public AddressParcelLinkCollection()
		{
			ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
			ParentLinkages.Add(new DBParentLinkage("PRCLKEY", "PRCLKEY", "PARCEL"));
		}
		protected override SchemaTable Table { get { return AddressParcelLink.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.AddressParcelLink"; } }
	}

	/// <summary>Property-parcel links of the owning property or parcel.</summary>
	[Serializable]
	public class Property_ParcelCollection : RecordCollection, IProperty_ParcelCollection
	{
		public Property_ParcelCollection()
		{
			ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
			ParentLinkages.Add(new DBParentLinkage("PRCLKEY", "PRCLKEY", "PARCEL"));
		}
		protected override SchemaTable Table { get { return Property_Parcel.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.Property_Parcel"; } }
	}

	/// <summary>Property-address links of the owning property or address.</summary>
	[Serializable]
	public class PropertyAddressLinkCollection : RecordCollection, IPropertyAddressLinkCollection
	{
		public PropertyAddressLinkCollection()
		{
			ParentLinkages.Add(new DBParentLinkage("PROPKEY", "PROPKEY", "PROPERTYINFORMATION"));
			ParentLinkages.Add(new DBParentLinkage("ADDRKEY", "ADDRKEY", "ADDRESS"));
		}
		protected override SchemaTable Table { get { return PropertyAddressLink.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.PropertyAddressLink"; } }
	}

	/// <summary>Hierarchy links selected by the parent or the child key set on it.</summary>
	[Serializable]
	public class PropertyHierarchyCollection : RecordCollection, IPropertyHierarchyCollection
	{
		protected override SchemaTable Table { get { return PropertyHierarchy.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.PropertyHierarchy"; } }
	}

	/// <summary>A contact linked to a site; OWNER 'Y' marks an owner, ISCURRENT 'N' a past link.</summary>
	[Serializable]
	public abstract class SiteContactLink : Record
	{
		public int ContactKey { get { return Get<int>("CNTCTKEY"); } set { Set("CNTCTKEY", value); } }
		public bool IsOwner { get { return Get<string>("OWNER") == "Y"; } set { Set("OWNER", value ? "Y" : "N"); } }
		public bool IsCurrent { get { return Get<string>("ISCURRENT") != "N"; } set { Set("ISCURRENT", value ? "Y" : "N"); } }
	}

	[Serializable]
	public class AddressContactLink : SiteContactLink
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "ADDRCNTCT", "Welririx.Property.AddressContactLink", false, "*ADDRKEY I Address Property.Address:ADDRKEY, *CNTCTKEY I Contact Resources.Contact:CNTCTKEY, OWNER V IsOwner, ISCURRENT V IsCurrent");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	[Serializable]
	public class ParcelContactLink : SiteContactLink
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PRCLCNTCT", "Welririx.Property.ParcelContactLink", false, "*PRCLKEY I Parcel Property.Parcel:PRCLKEY, *CNTCTKEY I Contact Resources.Contact:CNTCTKEY, OWNER V IsOwner, ISCURRENT V IsCurrent");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	[Serializable]
	public class PropertyInformationContact : SiteContactLink
	{
		internal static readonly SchemaTable s_table = Records.Table("Property", "PROPCNTCT", "Welririx.Property.PropertyInformationContact", false, "*PROPKEY I Property Property.PropertyInformation:PROPKEY, *CNTCTKEY I Contact Resources.Contact:CNTCTKEY, OWNER V IsOwner, ISCURRENT V IsCurrent");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>The contacts linked to one site.</summary>
	[Serializable]
	public abstract class SiteContactLinkCollection : RecordCollection
	{
		/// <summary>Adds to OWNERS the contact key of each owner of the site KEY not yet listed;
		/// with CURRENTONLY past owners are left out.</summary>
		protected Result GetOwners(ArrayList owners, int key, bool currentOnly)
		{
			Clear();
			Set(Table.PrimaryKeyColl[0], key);
			Result r = Load();
			if (!r.IsSuccess) return r;
			foreach (SiteContactLink link in this)
				if (link.IsOwner && (link.IsCurrent || !currentOnly) && !owners.Contains(link.ContactKey)) owners.Add(link.ContactKey);
			return r;
		}
	}

	[Serializable]
	public class AddressContactLinkCollection : SiteContactLinkCollection, IAddressContactLinkCollection
	{
		protected override SchemaTable Table { get { return AddressContactLink.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.AddressContactLink"; } }
		public Result GetCurrentOwners(ArrayList owners, int addressKey) { return GetOwners(owners, addressKey, true); }
	}

	[Serializable]
	public class ParcelContactLinkCollection : SiteContactLinkCollection, IParcelContactLinkCollection
	{
		protected override SchemaTable Table { get { return ParcelContactLink.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.ParcelContactLink"; } }
		public Result GetCurrentOwners(ArrayList owners, int parcelKey, bool currentOnly) { return GetOwners(owners, parcelKey, currentOnly); }
	}

	[Serializable]
	public class PropertyInformationContactCollection : SiteContactLinkCollection, IPropertyInformationContactCollection
	{
		protected override SchemaTable Table { get { return PropertyInformationContact.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Property.PropertyInformationContact"; } }
		public Result GetCurrentOwners(ArrayList owners, int propertyKey) { return GetOwners(owners, propertyKey, true); }
	}
}
