// Stand-in for the property module's detail records (Welririx.Property): property groups, vessels,
// occupancies, materials, facades, equipment, conveyances and subdivisions, stored in the Property schema.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Property
{
	public interface IPropertyGroupBase : IComponent { int GroupKey { get; set; } }
	public interface IPropertyGroup : IPropertyGroupBase { }
	public interface IPropertyVessels : IComponent { int PropertyVesselKey { get; set; } }
	public interface IPropertyOccupancy : IComponent { int PropertyOccupancyKey { get; set; } }
	public interface IPropertyMaterial : IComponent { int PropertyMaterialKey { get; set; } }
	public interface IPropertyFacade : IComponent { int PropertyFacadeKey { get; set; } }
	public interface IPropertyEquipment : IComponent { int PropertyEquipmentKey { get; set; } }
	public interface IPropertyConveyanceBase : IComponent { int PropertyConveyanceKey { get; set; } }
	public interface IPropertyConveyance : IPropertyConveyanceBase { }
	/// <summary>A subdivision (code table).</summary>
	public interface ISubDivision : IComponentCode { }

	[Serializable]
	public class PropertyGroup : Record, IPropertyGroup
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "PGROUP", "Welririx.Property.PropertyGroup", true, "*GROUPKEY I GroupKey, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int GroupKey { get { return Get<int>("GROUPKEY"); } set { Set("GROUPKEY", value); } }
	}

	[Serializable]
	public class PropertyVessels : Record, IPropertyVessels
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "PVESSEL", "Welririx.Property.PropertyVessels", true, "*PVESSELKEY I PropertyVesselKey, PROPKEY I Property Property.PropertyInformation:PROPKEY, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PropertyVesselKey { get { return Get<int>("PVESSELKEY"); } set { Set("PVESSELKEY", value); } }
	}

	[Serializable]
	public class PropertyOccupancy : Record, IPropertyOccupancy
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "POCCUP", "Welririx.Property.PropertyOccupancy", true, "*POCCUPKEY I PropertyOccupancyKey, PROPKEY I Property Property.PropertyInformation:PROPKEY, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PropertyOccupancyKey { get { return Get<int>("POCCUPKEY"); } set { Set("POCCUPKEY", value); } }
	}

	[Serializable]
	public class PropertyMaterial : Record, IPropertyMaterial
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "PMATERIAL", "Welririx.Property.PropertyMaterial", true, "*PMATERIALKEY I PropertyMaterialKey, PROPKEY I Property Property.PropertyInformation:PROPKEY, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PropertyMaterialKey { get { return Get<int>("PMATERIALKEY"); } set { Set("PMATERIALKEY", value); } }
	}

	[Serializable]
	public class PropertyFacade : Record, IPropertyFacade
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "PFACADE", "Welririx.Property.PropertyFacade", true, "*PFACADEKEY I PropertyFacadeKey, PROPKEY I Property Property.PropertyInformation:PROPKEY, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PropertyFacadeKey { get { return Get<int>("PFACADEKEY"); } set { Set("PFACADEKEY", value); } }
	}

	[Serializable]
	public class PropertyEquipment : Record, IPropertyEquipment
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "PEQUIP", "Welririx.Property.PropertyEquipment", true, "*PEQUIPKEY I PropertyEquipmentKey, PROPKEY I Property Property.PropertyInformation:PROPKEY, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PropertyEquipmentKey { get { return Get<int>("PEQUIPKEY"); } set { Set("PEQUIPKEY", value); } }
	}

	[Serializable]
	public class PropertyConveyance : Record, IPropertyConveyance
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "PCONVEY", "Welririx.Property.PropertyConveyance", true, "*PCONVEYKEY I PropertyConveyanceKey, PROPKEY I Property Property.PropertyInformation:PROPKEY, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PropertyConveyanceKey { get { return Get<int>("PCONVEYKEY"); } set { Set("PCONVEYKEY", value); } }
	}

	[Serializable]
	public class SubDivision : CodeRecord, ISubDivision
	{
		private static readonly SchemaTable s_table = Records.Table("Property", "SUBDIVISION", "Welririx.Property.SubDivision", true, "*CODE V Code, DESCRIPT V Description, EFFDATE T EffectiveDate, EXPDATE T ExpireDate");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}
}
