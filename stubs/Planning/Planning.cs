// Stand-in for the planning module (Welririx.CDR.Planning): planning applications and their
// conditions, and the condition set-up the project reads (statuses and their order, types,
// departments, milestone rules, inheritance rules), stored in the CDR schema (SQLite attaches at
// most ten schemas). In this stand-in a planning application is an origin of conditions: it has no
// parent applications, and its children are the project applications linked to it (PLANPROJAPPL).
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR.Planning
{
	/// <summary>What a milestone rule waits for; equal values are the callers' names for one kind.</summary>
	public enum MilestoneTypeEnum { None = 0, Dated = 1, General = 2, Counted = 3, ProcessState = 4, ProjectProcess = 4 }

	/// <summary>How an inheritance rule decides.</summary>
	public enum InheritanceRuleTypeEnum { None = 0, ApplicationTypes = 1, Formula = 2 }

	public interface IPlanningConditionStatusBase : IComponent { int PlanningConditionStatusKey { get; set; } }

	/// <summary>A condition status and what it means for the condition.</summary>
	public interface IPlanningConditionStatus : IPlanningConditionStatusBase
	{
		string Code { get; set; }
		bool IsConditionActive { get; set; }
		bool IsConditionMet { get; set; }
		bool IsConditionMarkedAsDeleted { get; set; }
		bool IsConditionDeferredMilestoneEnabled { get; set; }
		bool IsConditionExcludedFromInheritance { get; set; }
		IComponentCollection PlanningConditionStatusOrder { get; }
		Result Load();
		void Clear();
	}

	/// <summary>A status a condition may move to from another.</summary>
	public interface IPlanningConditionStatusOrder : IComponent
	{
		IPlanningConditionStatus NextPlanningConditionStatus { get; set; }
	}

	/// <summary>When a condition's milestone is reached.</summary>
	public interface IPlanningConditionMilestoneRule : IComponent
	{
		int PlanningConditionMilestoneRuleKey { get; set; }
		MilestoneTypeEnum MilestoneRuleType { get; set; }
		IEventHandler ProjectMilestoneRuleFormula { get; set; }
		IEventHandler ProjectCountFormula { get; set; }
		IComponentCollection ProjectProcessStates { get; }
	}

	/// <summary>A project process state named by a milestone rule.</summary>
	public interface IPlanningConditionMilstoneProjectProcState : IComponent
	{
		/// <summary>The project's process state (Welririx.CDR.Project.ApplicationProcessState).</summary>
		dynamic ProcessState { get; }
	}

	public interface IPlanningConditionType : IComponent { int PlanningConditionTypeKey { get; set; } }
	public interface IPlanningConditionDepartment : IComponentCode { }

	/// <summary>Which applications a condition passes down to.</summary>
	public interface IPlanningConditionInheritanceRule : IComponent
	{
		int PlanningConditionInheritanceRuleKey { get; set; }
		InheritanceRuleTypeEnum InheritanceRuleType { get; set; }
		IEventHandler BuildingInheritanceRuleFormula { get; set; }
		IEventHandler PlanningInheritanceRuleFormula { get; set; }
		IEventHandler ProjectInheritanceRuleFormula { get; set; }
		IComponentCollection BuildingApplicationTypes { get; }
		IComponentCollection PlanningApplicationTypes { get; }
		IComponentCollection ProjectApplicationTypes { get; }
	}

	public interface IPlanningConditionInheritanceBuildingApplType : IComponent { Welririx.CDR.Building.IBuildingApplicationType ApplicationType { get; } }
	public interface IPlanningConditionInheritancePlanningApplType : IComponent { IPlanningApplicationType ApplicationType { get; } }
	/// <summary>A project application type an inheritance rule names.</summary>
	public interface IPlanningConditionInheritanceProjectApplType : IComponent
	{
		/// <summary>The project's application type (Welririx.CDR.Project.ApplicationType).</summary>
		dynamic ApplicationType { get; }
	}

	/// <summary>A planning application type.</summary>
	public interface IPlanningApplicationType : IComponent
	{
		int ApplicationTypeKey { get; set; }
		string ApplicationType { get; set; }
	}

	/// <summary>A planning application as the project reads one.</summary>
	public interface IPlanningApplication : IComponent
	{
		int PlanningApplicationKey { get; set; }
		int PrimaryKey { get; set; }
		string ApplicationNumber { get; set; }
		IPlanningApplicationType ApplicationType { get; set; }
		IComponentCollection PlanningConditions { get; }
		Result Load();
		int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam);
		Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications);
		Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications);
		Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> ApplicationsToProcess);
	}

	/// <summary>A condition of a building or planning application.</summary>
	public interface IPlanningConditionRecord : IComponent
	{
		int PlanningConditionKey { get; set; }
		int PlanningConditionNumber { get; set; }
		string ConditionTitle { get; set; }
		string ConditionText { get; set; }
		string Comments { get; set; }
		ConditionTypeEnum ConditionType { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		DateTime MilestoneDate { get; set; }
		bool HasConditionTextChanged { get; set; }
		CDRProductFamily OriginCDRType { get; set; }
		int OriginApplicationKey { get; set; }
		CDRProductFamily ParentCDRType { get; set; }
		int ParentApplicationKey { get; set; }
		string StatusBy { get; set; }
		DateTime StatusDate { get; set; }
		IPlanningConditionStatus Status { get; set; }
		IPlanningConditionType PlanningConditionType { get; set; }
		IPlanningConditionDepartment Department { get; set; }
		IPlanningConditionInheritanceRule InheritanceRule { get; set; }
		IPlanningConditionMilestoneRule MilestoneRule { get; set; }
		IEventHandler PlanningAutoStatusFormula { get; set; }
		IEventHandler BuildingAutoStatusFormula { get; set; }
		IEventHandler ProjectAutoStatusFormula { get; set; }
		Result Load();
		bool CheckInheritance(CDRProductFamily prodFam, int key);
		Result UpdateStatus(int oldStatusKey, int newStatusKey);
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	/// <summary>A condition of a planning application.</summary>
	public interface IPlanningCondition : IPlanningConditionRecord
	{
		IPlanningApplication PlanningApplication { get; set; }
	}

	/// <summary>The link of a planning application and a project application.</summary>
	public interface IPlanningProjectApplication : IComponent
	{
		IPlanningApplication PlanningApplication { get; set; }
		Result DeletePlanningProjectApplication();
	}

	public interface IPlanningProjectApplicationCollectionBase : IComponentCollection { int ProjectApplication { get; set; } }
	public interface IPlanningProjectApplicationCollection : IPlanningProjectApplicationCollectionBase { }

	[Serializable]
	public class PlanningConditionStatus : CodeRecord, IPlanningConditionStatus
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDSTATUS", "Welririx.CDR.Planning.PlanningConditionStatus", true,
			"*APPLANPLCONDSTATUSKEY I PlanningConditionStatusKey, CODE V Code, DESCRIPT V Description, EFFDATE T, EXPDATE T, ACTIVE V, MET V, MARKEDDELETED V, DEFERMILESTONE V, EXCLINHERIT V");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		/// <summary>A status is found by its key, or by its code when no key is set.</summary>
		public PlanningConditionStatus() { IDColumns.Add(new DBRef(s_table.Name, "CODE")); }
		public int PlanningConditionStatusKey { get { return Get<int>("APPLANPLCONDSTATUSKEY"); } set { Set("APPLANPLCONDSTATUSKEY", value); } }
		public bool IsConditionActive { get { return Flag("ACTIVE"); } set { Flag("ACTIVE", value); } }
		public bool IsConditionMet { get { return Flag("MET"); } set { Flag("MET", value); } }
		public bool IsConditionMarkedAsDeleted { get { return Flag("MARKEDDELETED"); } set { Flag("MARKEDDELETED", value); } }
		public bool IsConditionDeferredMilestoneEnabled { get { return Flag("DEFERMILESTONE"); } set { Flag("DEFERMILESTONE", value); } }
		public bool IsConditionExcludedFromInheritance { get { return Flag("EXCLINHERIT"); } set { Flag("EXCLINHERIT", value); } }
		/// <summary>The statuses this one may move to.</summary>
		public IComponentCollection PlanningConditionStatusOrder { get { return Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningConditionStatusOrderCollection"); } }
	}

	[Serializable]
	public class PlanningConditionStatusOrder : Record, IPlanningConditionStatusOrder
	{
		internal static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDSTATUSORDER", "Welririx.CDR.Planning.PlanningConditionStatusOrder", false,
			"*APPLANPLCONDSTATUSKEY I, *NEXTSTATUSKEY I NextPlanningConditionStatus CDR.Planning.PlanningConditionStatus:APPLANPLCONDSTATUSKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public IPlanningConditionStatus NextPlanningConditionStatus { get { return Child<IPlanningConditionStatus>("Welririx.CDR.Planning.PlanningConditionStatus", "NextPlanningConditionStatus", "NEXTSTATUSKEY", "APPLANPLCONDSTATUSKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningConditionStatus", "NextPlanningConditionStatus", "NEXTSTATUSKEY", "APPLANPLCONDSTATUSKEY", value); } }
	}

	[Serializable]
	public class PlanningConditionStatusOrderCollection : RecordCollection
	{
		public PlanningConditionStatusOrderCollection() { ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDSTATUSKEY", "APPLANPLCONDSTATUSKEY", "PLANPLCONDSTATUS")); }
		protected override SchemaTable Table { get { return PlanningConditionStatusOrder.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningConditionStatusOrder"; } }
	}

	[Serializable]
	public class PlanningConditionMilestoneRule : Record, IPlanningConditionMilestoneRule
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDMILESTONERULE", "Welririx.CDR.Planning.PlanningConditionMilestoneRule", true,
			"*PLANCONDMILESTONERULEKEY I PlanningConditionMilestoneRuleKey, CODE V Code, DESCRIPT V Description, RULETYPE I MilestoneRuleType, PROJFRMKEY I ProjectMilestoneRuleFormula Core.EventHandler:HANDLERKEY, PROJCOUNTFRMKEY I ProjectCountFormula Core.EventHandler:HANDLERKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PlanningConditionMilestoneRuleKey { get { return Get<int>("PLANCONDMILESTONERULEKEY"); } set { Set("PLANCONDMILESTONERULEKEY", value); } }
		public MilestoneTypeEnum MilestoneRuleType { get { return (MilestoneTypeEnum)Get<int>("RULETYPE"); } set { Set("RULETYPE", (int)value); } }
		public IEventHandler ProjectMilestoneRuleFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "ProjectMilestoneRuleFormula", "PROJFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "ProjectMilestoneRuleFormula", "PROJFRMKEY", "HANDLERKEY", value); } }
		public IEventHandler ProjectCountFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "ProjectCountFormula", "PROJCOUNTFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "ProjectCountFormula", "PROJCOUNTFRMKEY", "HANDLERKEY", value); } }
		/// <summary>The project process states this rule waits for.</summary>
		public IComponentCollection ProjectProcessStates { get { return Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcStateCollection"); } }
	}

	[Serializable]
	public class PlanningConditionMilstoneProjectProcState : Record, IPlanningConditionMilstoneProjectProcState
	{
		internal static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDMSPROJSTATE", "Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcState", false,
			"*PLANCONDMILESTONERULEKEY I, *APPROJPROCESSSTATEKEY I ProcessState CDR.Project.ApplicationProcessState:APPROJPROCESSSTATEKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public dynamic ProcessState { get { return Child<IComponent>("Welririx.CDR.Project.ApplicationProcessState", "ProcessState", "APPROJPROCESSSTATEKEY", "APPROJPROCESSSTATEKEY"); } }
	}

	[Serializable]
	public class PlanningConditionMilstoneProjectProcStateCollection : RecordCollection
	{
		public PlanningConditionMilstoneProjectProcStateCollection() { ParentLinkages.Add(new DBParentLinkage("PLANCONDMILESTONERULEKEY", "PLANCONDMILESTONERULEKEY", "PLANPLCONDMILESTONERULE")); }
		protected override SchemaTable Table { get { return PlanningConditionMilstoneProjectProcState.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcState"; } }
	}

	[Serializable]
	public class PlanningConditionType : Record, IPlanningConditionType
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDTYPE", "Welririx.CDR.Planning.PlanningConditionType", true,
			"*APPLANPLCONDTYPEKEY I PlanningConditionTypeKey, CODE V Code, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PlanningConditionTypeKey { get { return Get<int>("APPLANPLCONDTYPEKEY"); } set { Set("APPLANPLCONDTYPEKEY", value); } }
	}

	[Serializable]
	public class PlanningConditionDepartment : CodeRecord, IPlanningConditionDepartment
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDDEPT", "Welririx.CDR.Planning.PlanningConditionDepartment", true,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T, EXPDATE T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	[Serializable]
	public class PlanningConditionInheritanceRule : Record, IPlanningConditionInheritanceRule
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANPLCONDINHERITRULE", "Welririx.CDR.Planning.PlanningConditionInheritanceRule", true,
			"*APPLANPLCONDINHERITRULEKEY I PlanningConditionInheritanceRuleKey, CODE V Code, DESCRIPT V Description, RULETYPE I InheritanceRuleType, BLDGFRMKEY I BuildingInheritanceRuleFormula Core.EventHandler:HANDLERKEY, PLANFRMKEY I PlanningInheritanceRuleFormula Core.EventHandler:HANDLERKEY, PROJFRMKEY I ProjectInheritanceRuleFormula Core.EventHandler:HANDLERKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PlanningConditionInheritanceRuleKey { get { return Get<int>("APPLANPLCONDINHERITRULEKEY"); } set { Set("APPLANPLCONDINHERITRULEKEY", value); } }
		public InheritanceRuleTypeEnum InheritanceRuleType { get { return (InheritanceRuleTypeEnum)Get<int>("RULETYPE"); } set { Set("RULETYPE", (int)value); } }
		public IEventHandler BuildingInheritanceRuleFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "BuildingInheritanceRuleFormula", "BLDGFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "BuildingInheritanceRuleFormula", "BLDGFRMKEY", "HANDLERKEY", value); } }
		public IEventHandler PlanningInheritanceRuleFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "PlanningInheritanceRuleFormula", "PLANFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "PlanningInheritanceRuleFormula", "PLANFRMKEY", "HANDLERKEY", value); } }
		public IEventHandler ProjectInheritanceRuleFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "ProjectInheritanceRuleFormula", "PROJFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "ProjectInheritanceRuleFormula", "PROJFRMKEY", "HANDLERKEY", value); } }
		public IComponentCollection BuildingApplicationTypes { get { return Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplTypeCollection"); } }
		public IComponentCollection PlanningApplicationTypes { get { return Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplTypeCollection"); } }
		public IComponentCollection ProjectApplicationTypes { get { return Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplTypeCollection"); } }

		/// <summary>Whether the rule lists the application type TYPEKEY of the family.</summary>
		internal bool ListsType(CDRProductFamily family, int typeKey)
		{
			IComponentCollection types = family == CDRProductFamily.Building ? BuildingApplicationTypes : family == CDRProductFamily.Planning ? PlanningApplicationTypes : ProjectApplicationTypes;
			types.Load();
			foreach (IComponent link in types)
				if (Convert.ToInt32(link.GetDataValue("APPLTYPEKEY")) == typeKey) return true;
			return false;
		}
	}

	/// <summary>An application type an inheritance rule names (by key).</summary>
	[Serializable]
	public abstract class InheritanceApplTypeLink : Record
	{
		protected static SchemaTable LinkTable(string name, string moniker, string typeTarget)
		{
			return Records.Table("CDR", name, moniker, false, "*APPLANPLCONDINHERITRULEKEY I, *APPLTYPEKEY I ApplicationType " + typeTarget);
		}
	}

	[Serializable]
	public class PlanningConditionInheritanceBuildingApplType : InheritanceApplTypeLink, IPlanningConditionInheritanceBuildingApplType
	{
		internal static readonly SchemaTable s_table = LinkTable("PLANPLCONDINHBLDGTYPE", "Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplType", "CDR.Building.BuildingApplicationType:APBLDGDEFNKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public Welririx.CDR.Building.IBuildingApplicationType ApplicationType { get { return Child<Welririx.CDR.Building.IBuildingApplicationType>("Welririx.CDR.Building.BuildingApplicationType", "ApplicationType", "APPLTYPEKEY", "APBLDGDEFNKEY"); } }
	}

	[Serializable]
	public class PlanningConditionInheritancePlanningApplType : InheritanceApplTypeLink, IPlanningConditionInheritancePlanningApplType
	{
		internal static readonly SchemaTable s_table = LinkTable("PLANPLCONDINHPLANTYPE", "Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplType", "CDR.Planning.PlanningApplicationType:APPLANDEFNKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public IPlanningApplicationType ApplicationType { get { return Child<IPlanningApplicationType>("Welririx.CDR.Planning.PlanningApplicationType", "ApplicationType", "APPLTYPEKEY", "APPLANDEFNKEY"); } }
	}

	[Serializable]
	public class PlanningConditionInheritanceProjectApplType : InheritanceApplTypeLink, IPlanningConditionInheritanceProjectApplType
	{
		internal static readonly SchemaTable s_table = LinkTable("PLANPLCONDINHPROJTYPE", "Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType", "CDR.Project.ApplicationType:APPROJDEFNKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public dynamic ApplicationType { get { return Child<IComponent>("Welririx.CDR.Project.ApplicationType", "ApplicationType", "APPLTYPEKEY", "APPROJDEFNKEY"); } }
	}

	[Serializable]
	public class PlanningConditionInheritanceBuildingApplTypeCollection : RecordCollection
	{
		public PlanningConditionInheritanceBuildingApplTypeCollection() { ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE")); }
		protected override SchemaTable Table { get { return PlanningConditionInheritanceBuildingApplType.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningConditionInheritanceBuildingApplType"; } }
	}

	[Serializable]
	public class PlanningConditionInheritancePlanningApplTypeCollection : RecordCollection
	{
		public PlanningConditionInheritancePlanningApplTypeCollection() { ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE")); }
		protected override SchemaTable Table { get { return PlanningConditionInheritancePlanningApplType.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningConditionInheritancePlanningApplType"; } }
	}

	[Serializable]
	public class PlanningConditionInheritanceProjectApplTypeCollection : RecordCollection
	{
		public PlanningConditionInheritanceProjectApplTypeCollection() { ParentLinkages.Add(new DBParentLinkage("APPLANPLCONDINHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY", "PLANPLCONDINHERITRULE")); }
		protected override SchemaTable Table { get { return PlanningConditionInheritanceProjectApplType.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType"; } }
	}

	[Serializable]
	public class PlanningApplicationType : Record, IPlanningApplicationType
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANAPPLTYPE", "Welririx.CDR.Planning.PlanningApplicationType", true,
			"*APPLANDEFNKEY I ApplicationTypeKey, APPLTYPE V ApplicationType, DESCRIPT V Description");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int ApplicationTypeKey { get { return Get<int>("APPLANDEFNKEY"); } set { Set("APPLANDEFNKEY", value); } }
		public string ApplicationType { get { return Get<string>("APPLTYPE"); } set { Set("APPLTYPE", value); } }
	}

	[Serializable]
	public class PlanningApplication : Record, IPlanningApplication
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANAPPL", "Welririx.CDR.Planning.PlanningApplication", true,
			"*APPLANKEY I PlanningApplicationKey, APPLNUM V ApplicationNumber, APPLANDEFNKEY I ApplicationType CDR.Planning.PlanningApplicationType:APPLANDEFNKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int PlanningApplicationKey { get { return Get<int>("APPLANKEY"); } set { Set("APPLANKEY", value); } }
		public string ApplicationNumber { get { return Get<string>("APPLNUM"); } set { Set("APPLNUM", value); } }
		public IPlanningApplicationType ApplicationType { get { return Child<IPlanningApplicationType>("Welririx.CDR.Planning.PlanningApplicationType", "ApplicationType", "APPLANDEFNKEY", "APPLANDEFNKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningApplicationType", "ApplicationType", "APPLANDEFNKEY", "APPLANDEFNKEY", value); } }
		public IComponentCollection PlanningConditions { get { return Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningConditionCollection"); } }

		/// <summary>Counts the linked project applications of the type and state (SQL LIKE patterns) and their children.</summary>
		public int CountChildrenForPlanningConditions(string apType, string procState, CDRProductFamily prodFam)
		{
			int count = 0;
			IComponentCollection links = Collection<IComponentCollection>("Welririx.CDR.Planning.PlanningProjectApplicationCollection");
			links.Load();
			foreach (IComponent link in links)
			{
				dynamic project = ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplication", null, UserInfo);
				project.ProjectApplicationKey = Convert.ToInt32(link.GetDataValue("APPROJKEY"));
				Result r = project.LoadByKey();
				if (!r.IsSuccess || r.IsNoDataFound) continue;
				if (prodFam == CDRProductFamily.Project && Conditions.Like(apType, (string)project.ApplicationType.ApplicationType) && Conditions.Like(procState, (string)project.ProcessState.Code)) count++;
				count += (int)project.CountChildrenForPlanningConditions(apType, procState, prodFam);
			}
			return count;
		}

		/// <summary>Adds this application's conditions ("keyPLAN") not yet listed, numbered in order.</summary>
		public Result FindAllPlanningConditions(ref Hashtable conds, ref Hashtable processedApplications)
		{
			Result r = PlanningConditions.Load();
			foreach (IPlanningCondition c in PlanningConditions)
			{
				string key = c.PlanningConditionKey + "PLAN";
				if (!conds.ContainsKey(key)) conds.Add(key, conds.Count + 1);
			}
			return r.IsSuccess ? Result.Success : r;
		}

		/// <summary>The condition types (type key + title) of this application, kept in PROCESSEDAPPLICATIONS under "keyPLAN".</summary>
		public Result FindAllPlanningConditionTypes(ref Hashtable ConditionTypes, ref Hashtable ProcessedApplications)
		{
			string key = PrimaryKey + "PLAN";
			if (ProcessedApplications.ContainsKey(key)) { ConditionTypes = (Hashtable)ProcessedApplications[key]; return Result.Success; }
			Result r = PlanningConditions.Load();
			if (!r.IsSuccess) return r;
			foreach (IPlanningCondition c in PlanningConditions)
			{
				string type = c.PlanningConditionType.PlanningConditionTypeKey + c.ConditionTitle;
				if (!ConditionTypes.ContainsKey(type)) ConditionTypes.Add(type, 0);
			}
			ProcessedApplications.Add(key, ConditionTypes);
			return Result.Success;
		}

		/// <summary>Adds this application ("keyPLAN"); a planning application has no parents.</summary>
		public Result GetPlanningConditionTypeParentApplications(ref IDictionary<string, int> ApplicationsToProcess)
		{
			string key = PrimaryKey + "PLAN";
			if (!ApplicationsToProcess.ContainsKey(key)) ApplicationsToProcess.Add(key, PrimaryKey);
			return Result.Success;
		}
	}

	[Serializable]
	public class PlanningCondition : ConditionRecord, IPlanningCondition
	{
		private static readonly SchemaTable s_table = ConditionTable("CDR", "PLANPLCOND", "Welririx.CDR.Planning.PlanningCondition", "APPLANPLCONDKEY", "APPLANKEY PlanningApplication CDR.Planning.PlanningApplication:APPLANKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		protected override string ApplicationColumn { get { return "APPLANKEY"; } }
		protected override CDRProductFamily Family { get { return CDRProductFamily.Planning; } }
		public IPlanningApplication PlanningApplication { get { return Child<IPlanningApplication>("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", "APPLANKEY", "APPLANKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", "APPLANKEY", "APPLANKEY", value); } }
	}

	[Serializable]
	public class PlanningConditionCollection : RecordCollection
	{
		public PlanningConditionCollection() { ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL")); }
		protected override SchemaTable Table { get { PlanningCondition.GetSchemaTable(out SchemaTable t); return t; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningCondition"; } }
	}

	[Serializable]
	public class PlanningProjectApplication : Record, IPlanningProjectApplication
	{
		internal static readonly SchemaTable s_table = Records.Table("CDR", "PLANPROJAPPL", "Welririx.CDR.Planning.PlanningProjectApplication", false,
			"*APPLANKEY I PlanningApplication CDR.Planning.PlanningApplication:APPLANKEY, *APPROJKEY I ProjectApplication CDR.Project.ProjectApplication:APPROJKEY");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public IPlanningApplication PlanningApplication { get { return Child<IPlanningApplication>("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", "APPLANKEY", "APPLANKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningApplication", "PlanningApplication", "APPLANKEY", "APPLANKEY", value); } }
		public Result DeletePlanningProjectApplication() { return Delete(); }
	}

	/// <summary>The planning links of a project application, or of a planning application that owns it.</summary>
	[Serializable]
	public class PlanningProjectApplicationCollection : RecordCollection, IPlanningProjectApplicationCollection
	{
		public PlanningProjectApplicationCollection() { ParentLinkages.Add(new DBParentLinkage("APPLANKEY", "APPLANKEY", "PLANAPPL")); }
		protected override SchemaTable Table { get { return PlanningProjectApplication.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Planning.PlanningProjectApplication"; } }
		public int ProjectApplication { get { return Get<int>("APPROJKEY"); } set { Set("APPROJKEY", value); } }
	}
}
