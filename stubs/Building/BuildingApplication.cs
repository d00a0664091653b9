// Stand-in for the building permit module (Welririx.CDR.Building): building applications with their
// sites, associated sites and planning conditions, building application types, models; stored in the
// CDR_Building schema. In this stand-in a building application has no child applications.
using System;
using System.Collections;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.CDR.Planning;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;
using Welririx.Siblings;

namespace Welririx.CDR.Building
{
	/// <summary>A building application type.</summary>
	public interface IBuildingApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
		string ApplicationType { get; set; }
	}

	/// <summary>The sites every building site record has.</summary>
	public interface IBuildingSite : IComponent
	{
		IAddress Address { get; set; }
		IParcel Parcel { get; set; }
		IPropertyInformation Property { get; set; }
		IAsset Asset { get; set; }
		IBuildingFloor BuildingFloor { get; set; }
		IBuildingRoom BuildingRoom { get; set; }
		double LinearFromFeet { get; set; }
		double LinearFromMeters { get; set; }
		double LinearToFeet { get; set; }
		double LinearToMeters { get; set; }
	}

	/// <summary>A building application as the project reads one.</summary>
	public interface IBuildingApplication : IBuildingSite
	{
		int BuildingApplicationKey { get; set; }
		int PrimaryKey { get; set; }
		string ApplicationNumber { get; set; }
		IBuildingApplicationType ApplicationType { get; set; }
		IComponentCode ProcessState { get; set; }
		IApplication Application { get; set; }
		IComponentCollection AssociatedProperties { get; }
		IComponentCollection PlanningConditions { get; }
		Result Load();
		Result FillLinkedProperties();
		Result isAssocPropADuplicate(IAssociatedProperty site);
		int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam);
		Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, int nParentApplicationKey);
		Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount);
		Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess);
	}

	/// <summary>Building applications selected by the project model home set on it.</summary>
	public interface IBuildingApplicationCollection : IComponentCollection
	{
		int ModelHomeProject { get; set; }
	}

	/// <summary>A condition of a building application.</summary>
	public interface IPlanningCondition : IPlanningConditionRecord
	{
		IBuildingApplication BuildingApplication { get; set; }
	}

	/// <summary>Conditions of building applications.</summary>
	public interface IPlanningConditionCollection : IComponentCollection
	{
		int BuildingApplication { get; set; }
		Result Load(DBOperativeCollection select, DBOperativeCollection where);
	}

	public interface IModelCollectionBase : IComponentCollection { int ProjectModel { get; set; } }
	public interface IModelCollection : IModelCollectionBase { }

	/// <summary>A site associated with a building application.</summary>
	public interface IAssociatedProperty : IBuildingSite
	{
		ApplicationSiteOption Type { get; set; }
		ISiteRelationship SiteRelationship { get; set; }
		ISiteStatus SiteStatus { get; set; }
		DateTime StartDateTime { get; set; }
		DateTime EndDateTime { get; set; }
		string Comments { get; set; }
	}

	/// <summary>A record with the site fields of a building application.</summary>
	[Serializable]
	public abstract class BuildingSite : Record
	{
		/// <summary>The site columns, after the given ones.</summary>
		protected static string SiteColumns =
			", ADDRKEY I Address Property.Address:ADDRKEY, PRCLKEY I Parcel Property.Parcel:PRCLKEY, PROPKEY I Property Property.PropertyInformation:PROPKEY" +
			", COMPKEY I Asset AssetManagement.Asset:COMPKEY, FLOOR I BuildingFloor AssetManagement.Building.BuildingFloor:BLDGDTLKEY" +
			", ROOM I BuildingRoom AssetManagement.Building.BuildingRoom:BLDGDTLKEY, LINEARFROMFT F LinearFromFeet, LINEARFROMM F LinearFromMeters, LINEARTOFT F LinearToFeet, LINEARTOM F LinearToMeters";

		public IAddress Address { get { return Child<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY"); } set { SetChildRecord("Welririx.Property.Address", "Address", "ADDRKEY", "ADDRKEY", value); } }
		public IParcel Parcel { get { return Child<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY"); } set { SetChildRecord("Welririx.Property.Parcel", "Parcel", "PRCLKEY", "PRCLKEY", value); } }
		public IPropertyInformation Property { get { return Child<IPropertyInformation>("Welririx.Property.PropertyInformation", "Property", "PROPKEY", "PROPKEY"); } set { SetChildRecord("Welririx.Property.PropertyInformation", "Property", "PROPKEY", "PROPKEY", value); } }
		public IAsset Asset { get { return Child<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "COMPKEY"); } set { SetChildRecord("Welririx.AssetManagement.Asset", "Asset", "COMPKEY", "COMPKEY", value); } }
		public IBuildingFloor BuildingFloor { get { return Child<IBuildingFloor>("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", "FLOOR", "BLDGDTLKEY"); } set { SetChildRecord("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", "FLOOR", "BLDGDTLKEY", value); } }
		public IBuildingRoom BuildingRoom { get { return Child<IBuildingRoom>("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", "ROOM", "BLDGDTLKEY"); } set { SetChildRecord("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", "ROOM", "BLDGDTLKEY", value); } }
		public double LinearFromFeet { get { return Get<double>("LINEARFROMFT"); } set { Set("LINEARFROMFT", value); } }
		public double LinearFromMeters { get { return Get<double>("LINEARFROMM"); } set { Set("LINEARFROMM", value); } }
		public double LinearToFeet { get { return Get<double>("LINEARTOFT"); } set { Set("LINEARTOFT", value); } }
		public double LinearToMeters { get { return Get<double>("LINEARTOM"); } set { Set("LINEARTOM", value); } }
	}

	[Serializable]
	public class BuildingApplicationType : Record, IBuildingApplicationType
	{
		private static readonly SchemaTable s_table = Records.Table("CDR_Building", "BLDGAPPLTYPE", "Welririx.CDR.Building.BuildingApplicationType", true,
			"*APBLDGDEFNKEY I ApplicationTypeKey, APPLTYPE V ApplicationType, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int ApplicationTypeKey { get { return Get<int>("APBLDGDEFNKEY"); } set { Set("APBLDGDEFNKEY", value); } }
		public string ApplicationType { get { return Get<string>("APPLTYPE"); } set { Set("APPLTYPE", value); } }
	}

	/// <summary>A process state of building applications (code table).</summary>
	[Serializable]
	public class BuildingProcessState : CodeRecord
	{
		private static readonly SchemaTable s_table = Records.Table("CDR_Building", "BLDGPROCESSSTATE", "Welririx.CDR.Building.BuildingProcessState", false,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T, EXPDATE T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	[Serializable]
	public class BuildingApplication : BuildingSite, IBuildingApplication
	{
		internal static readonly SchemaTable s_table = Records.Table("CDR_Building", "BLDGAPPL", "Welririx.CDR.Building.BuildingApplication", true,
			"*APBLDGKEY I BuildingApplicationKey, APPLNUM V ApplicationNumber, APBLDGDEFNKEY I ApplicationType CDR.Building.BuildingApplicationType:APBLDGDEFNKEY" +
			", PROCSTATE V ProcessState CDR.Building.BuildingProcessState:CODE, APKEY I Application CDR.Application:APKEY, MODELHOMEPROJKEY I ModelHomeProject" + SiteColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int BuildingApplicationKey { get { return Get<int>("APBLDGKEY"); } set { Set("APBLDGKEY", value); } }
		public string ApplicationNumber { get { return Get<string>("APPLNUM"); } set { Set("APPLNUM", value); } }
		public IBuildingApplicationType ApplicationType { get { return Child<IBuildingApplicationType>("Welririx.CDR.Building.BuildingApplicationType", "ApplicationType", "APBLDGDEFNKEY", "APBLDGDEFNKEY"); } set { SetChildRecord("Welririx.CDR.Building.BuildingApplicationType", "ApplicationType", "APBLDGDEFNKEY", "APBLDGDEFNKEY", value); } }
		public IComponentCode ProcessState { get { return Child<IComponentCode>("Welririx.CDR.Building.BuildingProcessState", "ProcessState", "PROCSTATE", "CODE"); } set { SetChildRecord("Welririx.CDR.Building.BuildingProcessState", "ProcessState", "PROCSTATE", "CODE", value); } }
		public IApplication Application { get { return Child<IApplication>("Welririx.CDR.Application", "Application", "APKEY", "APKEY"); } set { SetChildRecord("Welririx.CDR.Application", "Application", "APKEY", "APKEY", value); } }
		public IComponentCollection AssociatedProperties { get { return Collection<IComponentCollection>("Welririx.CDR.Building.AssociatedPropertyCollection"); } }
		public IComponentCollection PlanningConditions { get { return Collection<IComponentCollection>("Welririx.CDR.Building.PlanningConditionCollection"); } }

		/// <summary>Adds the application, then its associated sites not yet stored.</summary>
		protected override Result AddInternal()
		{
			Result r = base.AddInternal();
			foreach (IComponent site in AssociatedProperties)
			{
				if (!r.IsSuccess) break;
				if (((IReadOnlyComponent)site).IsLoaded) continue;
				site.SetDataValue("APBLDGKEY", BuildingApplicationKey);
				r = r.Add(site.Add());
			}
			return r;
		}

		/// <summary>NoDataFound when neither the primary site nor an associated site is SITE's site.</summary>
		public Result isAssocPropADuplicate(IAssociatedProperty site)
		{
			if (SameSite(this, site, site.Type)) return Result.Success;
			foreach (IAssociatedProperty other in AssociatedProperties)
				if (other != site && other.Type == site.Type && SameSite(other, site, site.Type)) return Result.Success;
			return Result.NoDataFound;
		}

		private static bool SameSite(IBuildingSite a, IBuildingSite b, ApplicationSiteOption type)
		{
			switch (type)
			{
				case ApplicationSiteOption.Address: return a.Address.AddressKey == b.Address.AddressKey;
				case ApplicationSiteOption.Parcel: return a.Parcel.ParcelKey == b.Parcel.ParcelKey;
				case ApplicationSiteOption.Property: return a.Property.PropertyKey == b.Property.PropertyKey;
				case ApplicationSiteOption.AssetManagement:
					return a.Asset.AssetKey == b.Asset.AssetKey && a.BuildingFloor.FloorDetailKey == b.BuildingFloor.FloorDetailKey && a.BuildingRoom.RoomDetailKey == b.BuildingRoom.RoomDetailKey
						&& Math.Round(a.LinearFromFeet, 4) == Math.Round(b.LinearFromFeet, 4) && Math.Round(a.LinearToFeet, 4) == Math.Round(b.LinearToFeet, 4);
				default: return false;
			}
		}

		/// <summary>Adds as associated sites the current sites linked to the primary site (addresses and
		/// parcels of each other, and the property records of both), each once.</summary>
		public Result FillLinkedProperties()
		{
			Result r = Result.Success;
			if (Parcel.ParcelKey > 1)
			{
				r = Parcel.AddressParcelLinks.Load();
				foreach (IAddressParcelLink l in Parcel.AddressParcelLinks) if (l.Address.IsCurrent) AddLinked(ApplicationSiteOption.Address, l.Address, null, null);
				Parcel.Property_Parcels.Load();
				foreach (IProperty_Parcel l in Parcel.Property_Parcels) if (l.PropertyKey.IsCurrent) AddLinked(ApplicationSiteOption.Property, null, null, l.PropertyKey);
			}
			if (Address.AddressKey > 1)
			{
				r = Address.AddressParcelLinks.Load();
				foreach (IAddressParcelLink l in Address.AddressParcelLinks) if (l.Parcel.IsCurrent) AddLinked(ApplicationSiteOption.Parcel, null, l.Parcel, null);
				Address.PropertyAddressLinks.Load();
				foreach (IPropertyAddressLink l in Address.PropertyAddressLinks) if (l.PropertyKey.IsCurrent) AddLinked(ApplicationSiteOption.Property, null, null, l.PropertyKey);
			}
			return r.IsSuccess ? Result.Success : r;
		}

		private void AddLinked(ApplicationSiteOption type, IAddress address, IParcel parcel, IPropertyInformation property)
		{
			IAssociatedProperty site = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Building.AssociatedProperty", this, UserInfo);
			site.Type = type;
			if (address != null) site.Address = address;
			if (parcel != null) site.Parcel = parcel;
			if (property != null) site.Property = property;
			if (isAssocPropADuplicate(site).IsNoDataFound) AssociatedProperties.Add(site);
		}

		/// <summary>A building application has no child applications here.</summary>
		public int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam) { return 0; }

		/// <summary>Adds this application ("keyBLDG"); it has no child applications.</summary>
		public Result GetPlanningConditionTypeChildApplications(ref Hashtable ApplicationsToProcess)
		{
			string key = PrimaryKey + "BLDG";
			if (!ApplicationsToProcess.ContainsKey(key)) ApplicationsToProcess.Add(key, PrimaryKey);
			return Result.Success;
		}

		/// <summary>Deletes the conditions of the listed types (type key + title) inherited from the parent application.</summary>
		public Result DeleteInheritedPlanningConditions(Hashtable PlanCondTypesToDelete, CDRProductFamily ParentCDRType, int nParentApplicationKey)
		{
			Result r = PlanningConditions.Load();
			if (!r.IsSuccess) return r;
			r = Result.Success;
			foreach (IPlanningCondition c in PlanningConditions)
				if (r.IsSuccess && IsInheritedFrom(c, PlanCondTypesToDelete, ParentCDRType, nParentApplicationKey)) r = r.Add(c.Delete());
			return r;
		}

		/// <summary>Counts the conditions of the listed types inherited by this application (from any parent).</summary>
		public Result GetInheritedPlanningConditionCount(Hashtable PlanCondTypesToDelete, ref Hashtable ProcessedApplications, ref int nConditionCount)
		{
			Result r = PlanningConditions.Load();
			if (!r.IsSuccess) return r;
			foreach (IPlanningCondition c in PlanningConditions)
				if (IsInheritedFrom(c, PlanCondTypesToDelete, c.ParentCDRType, c.ParentApplicationKey)) nConditionCount++;
			return Result.Success;
		}

		private bool IsInheritedFrom(IPlanningCondition c, Hashtable types, CDRProductFamily family, int key)
		{
			bool own = c.OriginCDRType == CDRProductFamily.Building && c.OriginApplicationKey == BuildingApplicationKey;
			return !own && c.ParentApplicationKey > 1 && c.ParentCDRType == family && c.ParentApplicationKey == key
				&& types.ContainsKey(c.PlanningConditionType.PlanningConditionTypeKey + c.ConditionTitle);
		}
	}

	[Serializable]
	public class BuildingApplicationCollection : RecordCollection, IBuildingApplicationCollection
	{
		protected override SchemaTable Table { get { return BuildingApplication.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.BuildingApplication"; } }
		public int ModelHomeProject { get { return Get<int>("MODELHOMEPROJKEY"); } set { Set("MODELHOMEPROJKEY", value); } }
	}

	[Serializable]
	public class PlanningCondition : ConditionRecord, IPlanningCondition
	{
		internal static readonly SchemaTable s_table = ConditionTable("CDR_Building", "BLDGPLCOND", "Welririx.CDR.Building.PlanningCondition", "APBLDGPLCONDKEY", "APBLDGKEY I BuildingApplication CDR.Building.BuildingApplication:APBLDGKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		protected override string ApplicationColumn { get { return "APBLDGKEY"; } }
		protected override CDRProductFamily Family { get { return CDRProductFamily.Building; } }
		public IBuildingApplication BuildingApplication { get { return Child<IBuildingApplication>("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", "APBLDGKEY"); } set { SetChildRecord("Welririx.CDR.Building.BuildingApplication", "BuildingApplication", "APBLDGKEY", "APBLDGKEY", value); } }
	}

	/// <summary>Conditions of the owning building application, or of the one set on it.</summary>
	[Serializable]
	public class PlanningConditionCollection : RecordCollection, IPlanningConditionCollection
	{
		public PlanningConditionCollection() { ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL")); }
		protected override SchemaTable Table { get { return PlanningCondition.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.PlanningCondition"; } }
		public int BuildingApplication { get { return Get<int>("APBLDGKEY"); } set { Set("APBLDGKEY", value); } }
	}

	[Serializable]
	public class Model : Record
	{
		internal static readonly SchemaTable s_table = Records.Table("CDR_Building", "BLDGMODEL", "Welririx.CDR.Building.Model", true, "*BLDGMODELKEY I ModelKey, PROJMODELKEY I ProjectModel");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>Building models made from a project model.</summary>
	[Serializable]
	public class ModelCollection : RecordCollection, IModelCollection
	{
		protected override SchemaTable Table { get { return Model.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.Model"; } }
		public int ProjectModel { get { return Get<int>("PROJMODELKEY"); } set { Set("PROJMODELKEY", value); } }
	}

	[Serializable]
	public class AssociatedProperty : BuildingSite, IAssociatedProperty
	{
		internal static readonly SchemaTable s_table = Records.Table("CDR_Building", "BLDGASSOCPROP", "Welririx.CDR.Building.AssociatedProperty", false,
			"*APBLDGASSOCPROPKEY I AssociatedPropertyKey, APBLDGKEY I BuildingApplication CDR.Building.BuildingApplication:APBLDGKEY, SITETYPE I Type" +
			", SITERELATIONSHIP V SiteRelationship CDR.SiteRelationship:CODE, SITESTATUS V SiteStatus CDR.SiteStatus:CODE, STARTDTTM T StartDateTime, ENDDTTM T EndDateTime, COMMENTS L Comments" + SiteColumns);
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public ApplicationSiteOption Type { get { return (ApplicationSiteOption)Get<int>("SITETYPE"); } set { Set("SITETYPE", (int)value); } }
		public ISiteRelationship SiteRelationship { get { return Child<ISiteRelationship>("Welririx.CDR.SiteRelationship", "SiteRelationship", "SITERELATIONSHIP", "CODE"); } set { SetChildRecord("Welririx.CDR.SiteRelationship", "SiteRelationship", "SITERELATIONSHIP", "CODE", value); } }
		public ISiteStatus SiteStatus { get { return Child<ISiteStatus>("Welririx.CDR.SiteStatus", "SiteStatus", "SITESTATUS", "CODE"); } set { SetChildRecord("Welririx.CDR.SiteStatus", "SiteStatus", "SITESTATUS", "CODE", value); } }
		public DateTime StartDateTime { get { return Get<DateTime>("STARTDTTM"); } set { Set("STARTDTTM", value); } }
		public DateTime EndDateTime { get { return Get<DateTime>("ENDDTTM"); } set { Set("ENDDTTM", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
	}

	/// <summary>The associated sites of the owning building application.</summary>
	[Serializable]
	public class AssociatedPropertyCollection : RecordCollection
	{
		public AssociatedPropertyCollection() { ParentLinkages.Add(new DBParentLinkage("APBLDGKEY", "APBLDGKEY", "BLDGAPPL")); }
		protected override SchemaTable Table { get { return AssociatedProperty.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Building.AssociatedProperty"; } }
	}
}
