// Stand-in for the planning module (Welririx.CDR.Planning): the condition record that building and
// planning applications share (the same fields as the project's own planning conditions), with its
// inheritance check and status change.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR.Planning
{
	/// <summary>Helpers of the condition stand-ins: applications by family, and LIKE patterns.</summary>
	public static class Conditions
	{
		/// <summary>True when VALUE matches PATTERN, where '%' at either end is a wildcard; an empty pattern matches all.</summary>
		public static bool Like(string pattern, string value)
		{
			string p = (pattern ?? "").ToUpperInvariant(), v = (value ?? "").ToUpperInvariant();
			// A pattern that is null, empty or only '%' signs matches every value here, unlike SQL
			// LIKE, where an empty pattern matches only an empty value.
			if (p.Replace("%", "").Length == 0) return true;
			bool start = p.StartsWith("%"), end = p.EndsWith("%");
			p = p.Trim('%');
			// Only a '%' at either end acts as a wildcard. A '%' inside the pattern and any '_'
			// are compared as plain characters, and case is ignored. In SQL LIKE, by contrast, a
			// '%' anywhere matches any run of characters and '_' matches exactly one. For example,
			// pattern "A%C" matches only the value "A%C" here, though LIKE would also match "ABC".
			return start && end ? v.Contains(p) : start ? v.EndsWith(p) : end ? v.StartsWith(p) : v == p;
		}

		private static string[] Names(CDRProductFamily family)
		{
			switch (family)
			{
				case CDRProductFamily.Building: return new[] { "Welririx.CDR.Building.BuildingApplication", "APBLDGKEY", "APBLDGDEFNKEY" };
				case CDRProductFamily.Planning: return new[] { "Welririx.CDR.Planning.PlanningApplication", "APPLANKEY", "APPLANDEFNKEY" };
				case CDRProductFamily.Project: return new[] { "Welririx.CDR.Project.ProjectApplication", "APPROJKEY", "APPROJDEFNKEY" };
				default: return null;
			}
		}

		/// <summary>The stored application of the family with KEY, or null.</summary>
		public static IComponent LoadApplication(CDRProductFamily family, int key, UserInfo userInfo)
		{
			string[] n = Names(family);
			if (n == null) return null;
			IComponent app = ServerApplication.NewComponent(n[0], null, userInfo);
			app.SetDataValue(n[1], key);
			Result r = app.LoadByKey();
			return r.IsSuccess && !r.IsNoDataFound ? app : null;
		}

		/// <summary>The application type key of a loaded application of the family.</summary>
		public static int TypeKey(CDRProductFamily family, IComponent app) { return Convert.ToInt32(app.GetDataValue(Names(family)[2])); }
	}

	/// <summary>A condition of a building or planning application.</summary>
	[Serializable]
	public abstract class ConditionRecord : Record
	{
		/// <summary>The table of a condition: key, application column and the fields every condition has.</summary>
		protected static SchemaTable ConditionTable(string owner, string name, string moniker, string keyColumn, string applicationColumn)
		{
			return Records.Table(owner, name, moniker, true, "*" + keyColumn + " I PlanningConditionKey, " + applicationColumn +
				", PLANCONDNO I PlanningConditionNumber, CONDTITLE V ConditionTitle, CONDTEXT L ConditionText, COMMENTS L Comments, CONDTYPE I ConditionType" +
				", EFFDATE T EffectiveDate, EXPDATE T ExpireDate, MILESTONEDATE T MilestoneDate, CONDTEXTCHANGED V HasConditionTextChanged" +
				", ORIGINCDRTYPE I OriginCDRType, ORIGINAPKEY I OriginApplicationKey, PARENTCDRTYPE I ParentCDRType, PARENTAPKEY I ParentApplicationKey" +
				", STATUSBY V StatusBy, STATUSDATE T StatusDate, APPLANSTATUSKEY I Status CDR.Planning.PlanningConditionStatus:APPLANPLCONDSTATUSKEY" +
				", PLCONDTYPE I PlanningConditionType CDR.Planning.PlanningConditionType:APPLANPLCONDTYPEKEY, DEPARTMENT V Department CDR.Planning.PlanningConditionDepartment:CODE" +
				", INHERITRULEKEY I InheritanceRule CDR.Planning.PlanningConditionInheritanceRule:APPLANPLCONDINHERITRULEKEY" +
				", MILESTONERULE I MilestoneRule CDR.Planning.PlanningConditionMilestoneRule:PLANCONDMILESTONERULEKEY" +
				", PLANAUTOSTATUSFRMKEY I PlanningAutoStatusFormula Core.EventHandler:HANDLERKEY, BLDGAUTOSTATUSFRMKEY I BuildingAutoStatusFormula Core.EventHandler:HANDLERKEY" +
				", PROJAUTOSTATUSFRMKEY I ProjectAutoStatusFormula Core.EventHandler:HANDLERKEY, ADDBY V AddedBy, ADDDTTM T AddedDateTime, MODBY V LastModifiedBy, MODDTTM T LastModifiedDateTime");
		}

		/// <summary>The column holding the key of the condition's application.</summary>
		protected abstract string ApplicationColumn { get; }
		/// <summary>The product family of the condition's application.</summary>
		protected abstract CDRProductFamily Family { get; }

		public int PlanningConditionKey { get { return Get<int>(Table.PrimaryKeyColl[0]); } set { Set(Table.PrimaryKeyColl[0], value); } }
		public int PlanningConditionNumber { get { return Get<int>("PLANCONDNO"); } set { Set("PLANCONDNO", value); } }
		public string ConditionTitle { get { return Get<string>("CONDTITLE"); } set { Set("CONDTITLE", value); } }
		public string ConditionText { get { return Get<string>("CONDTEXT"); } set { Set("CONDTEXT", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
		public ConditionTypeEnum ConditionType { get { return (ConditionTypeEnum)Get<int>("CONDTYPE"); } set { Set("CONDTYPE", (int)value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
		public DateTime MilestoneDate { get { return Get<DateTime>("MILESTONEDATE"); } set { Set("MILESTONEDATE", value); } }
		public bool HasConditionTextChanged { get { return Flag("CONDTEXTCHANGED"); } set { Flag("CONDTEXTCHANGED", value); } }
		public CDRProductFamily OriginCDRType { get { return (CDRProductFamily)Get<int>("ORIGINCDRTYPE"); } set { Set("ORIGINCDRTYPE", (int)value); } }
		public int OriginApplicationKey { get { return Get<int>("ORIGINAPKEY"); } set { Set("ORIGINAPKEY", value); } }
		public CDRProductFamily ParentCDRType { get { return (CDRProductFamily)Get<int>("PARENTCDRTYPE"); } set { Set("PARENTCDRTYPE", (int)value); } }
		public int ParentApplicationKey { get { return Get<int>("PARENTAPKEY"); } set { Set("PARENTAPKEY", value); } }
		public string StatusBy { get { return Get<string>("STATUSBY"); } set { Set("STATUSBY", value); } }
		public DateTime StatusDate { get { return Get<DateTime>("STATUSDATE"); } set { Set("STATUSDATE", value); } }

		public IPlanningConditionStatus Status { get { return Child<IPlanningConditionStatus>("Welririx.CDR.Planning.PlanningConditionStatus", "Status", "APPLANSTATUSKEY", "APPLANPLCONDSTATUSKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningConditionStatus", "Status", "APPLANSTATUSKEY", "APPLANPLCONDSTATUSKEY", value); } }
		public IPlanningConditionType PlanningConditionType { get { return Child<IPlanningConditionType>("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", "PLCONDTYPE", "APPLANPLCONDTYPEKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningConditionType", "PlanningConditionType", "PLCONDTYPE", "APPLANPLCONDTYPEKEY", value); } }
		public IPlanningConditionDepartment Department { get { return Child<IPlanningConditionDepartment>("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", "DEPARTMENT", "CODE"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningConditionDepartment", "Department", "DEPARTMENT", "CODE", value); } }
		public IPlanningConditionInheritanceRule InheritanceRule { get { return Child<IPlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", "INHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningConditionInheritanceRule", "InheritanceRule", "INHERITRULEKEY", "APPLANPLCONDINHERITRULEKEY", value); } }
		public IPlanningConditionMilestoneRule MilestoneRule { get { return Child<IPlanningConditionMilestoneRule>("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", "MILESTONERULE", "PLANCONDMILESTONERULEKEY"); } set { SetChildRecord("Welririx.CDR.Planning.PlanningConditionMilestoneRule", "MilestoneRule", "MILESTONERULE", "PLANCONDMILESTONERULEKEY", value); } }
		public IEventHandler PlanningAutoStatusFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", "PLANAUTOSTATUSFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "PlanningAutoStatusFormula", "PLANAUTOSTATUSFRMKEY", "HANDLERKEY", value); } }
		public IEventHandler BuildingAutoStatusFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", "BLDGAUTOSTATUSFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "BuildingAutoStatusFormula", "BLDGAUTOSTATUSFRMKEY", "HANDLERKEY", value); } }
		public IEventHandler ProjectAutoStatusFormula { get { return Child<IEventHandler>("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", "PROJAUTOSTATUSFRMKEY", "HANDLERKEY"); } set { SetChildRecord("Welririx.Core.EventHandler", "ProjectAutoStatusFormula", "PROJAUTOSTATUSFRMKEY", "HANDLERKEY", value); } }

		/// <summary>Whether this condition passes to the application KEY of PRODFAM: no rule, no; a rule of
		/// no type, yes; else the rule's list of application types, or its formula for that family.</summary>
		public bool CheckInheritance(CDRProductFamily prodFam, int key)
		{
			IPlanningConditionInheritanceRule rule = InheritanceRule;
			if (rule.PlanningConditionInheritanceRuleKey <= 1) return false;
			if (rule.InheritanceRuleType == InheritanceRuleTypeEnum.None) return true;
			IComponent app = Conditions.LoadApplication(prodFam, key, UserInfo);
			if (app == null) return false;
			if (rule.InheritanceRuleType == InheritanceRuleTypeEnum.ApplicationTypes)
				return ((PlanningConditionInheritanceRule)rule).ListsType(prodFam, Conditions.TypeKey(prodFam, app));
			IEventHandler formula = prodFam == CDRProductFamily.Building ? rule.BuildingInheritanceRuleFormula
				: prodFam == CDRProductFamily.Planning ? rule.PlanningInheritanceRuleFormula : rule.ProjectInheritanceRuleFormula;
			if (formula.HandlerKey <= 1) return false;
			object answer;
			Result r = ServerApplication.InvokeSpecificEvent(formula.HandlerKey, UserInfo, out answer, app);
			return r.IsSuccess && answer is bool && (bool)answer;
		}

		/// <summary>Moves the condition from status OLDSTATUSKEY to NEWSTATUSKEY (nothing when it has another status).</summary>
		public Result UpdateStatus(int oldStatusKey, int newStatusKey)
		{
			if (Status.PlanningConditionStatusKey != oldStatusKey) return Result.Success;
			IPlanningConditionStatus status = Status;
			status.Clear();
			status.PlanningConditionStatusKey = newStatusKey;
			status.Load();
			Status = status;
			StatusDate = ServerApplication.GetDateNow();
			StatusBy = UserInfo?.UserName ?? "";
			return Update();
		}
	}
}
