/*
 * Drives project applications through their condition rules, running as a user with a freshly
 * added employee so the applier and approver IDs stamped on conditions can be checked. Private
 * helpers create and save condition types, statuses, planning conditions and formulas, and reload
 * components by key, so most assertions compare a freshly loaded copy with what was written. The
 * first tests cover simple conditions: adding, approving, counting, refusing a type from another
 * application type, and adding conditions per process state. The later tests cover planning
 * conditions: status updates with logging and process movement, supervisor overrides, inheritance
 * to child applications, copying, milestones, auto-status formulas and stored supervisor
 * approvals.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.CDR.Planning;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	public class CondTests : Server
	{
		/// <summary>
		/// BLD application type, with prefix BP-, rebuilt for each test because xUnit creates a new
		/// instance of the class per test.
		/// </summary>
		private readonly IApplicationType _bld;

		/// <summary>
		/// Adds employee E100 and attaches it to User before anything else, so that conditions
		/// added later record E100 as the applier and approver (asserted in the first test).
		/// </summary>
		public CondTests()
		{
			IEmployee me = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
			me.EmployeeID = "E100";
			Assert.True(me.Add().IsSuccess);
			User.Employee = me;
			_bld = NewApplicationType("BLD", "BP-");
		}

		/// <summary>
		/// Builds a component from its full moniker with the current User, for classes outside this
		/// namespace that the short-name New&lt;T&gt; calls do not reach.
		/// </summary>
		private T Other<T>(string moniker) where T : class { return (T)ServerApplication.NewComponent(moniker, null, User); }

		/// <summary>
		/// Saves a condition type whose code also serves as its description, with effective and
		/// expire dates far apart; the supervisor flag defaults to false.
		/// </summary>
		private IConditionType CondType(IApplicationType app, string code, bool supervisor = false)
		{
			IConditionType t = New<IConditionType>("ConditionType");
			t.ApplicationType = app;
			t.Code = code;
			t.Description = code;
			t.IsSupervisorApprovalRequired = supervisor;
			t.EffectiveDate = new DateTime(2020, 1, 1);
			t.ExpireDate = new DateTime(2099, 1, 1);
			Assert.True(t.Add().IsSuccess);
			return t;
		}

		/// <summary>
		/// Returns an unsaved condition; an approval is attached only when one is passed, so
		/// Cond(type) gives an unapproved condition that counts toward GetUnapprovedCondtionCount.
		/// </summary>
		private ICondition Cond(IConditionType type, IConditionApproval approval = null)
		{
			ICondition c = New<ICondition>("Condition");
			c.ConditionType = type;
			if (approval != null) c.ApprovalCode = approval;
			return c;
		}

		/// <summary>
		/// Saves a planning condition status; by default it is active and not met, so
		/// Status("OPEN") is an open status and Status("MET", true, true) a met one.
		/// </summary>
		private IPlanningConditionStatus Status(string code, bool active = true, bool met = false)
		{
			IPlanningConditionStatus s = Other<IPlanningConditionStatus>("Welririx.CDR.Planning.PlanningConditionStatus");
			s.Code = code;
			s.IsConditionActive = active;
			s.IsConditionMet = met;
			Assert.True(s.Add().IsSuccess);
			return s;
		}

		/// <summary>
		/// With origin true, the condition is stamped as having started on app in the Project
		/// family; passing false leaves both origin fields unset, which the copy test relies on
		/// when it picks out conditions that started on the source.
		/// </summary>
		private PlanningCondition PlanCond(IProjectApplication app, string title, IPlanningConditionStatus status, bool origin = true)
		{
			PlanningCondition c = New<PlanningCondition>("PlanningCondition");
			c.ProjectApplication = app;
			c.ConditionTitle = title;
			c.Status = status;
			c.ConditionType = ConditionTypeEnum.Condition;
			if (origin) { c.OriginCDRType = CDRProductFamily.Project; c.OriginApplicationKey = app.ProjectApplicationKey; }
			Assert.True(c.Add().IsSuccess);
			return c;
		}

		/// <summary>
		/// Creates a new component, loads it by primary key and asserts success, giving a copy read
		/// back from storage rather than the instance that was written.
		/// </summary>
		private T Load<T>(string className, int key) where T : class, Welririx.Core.Business.IComponent
		{
			T item = New<T>(className);
			item.PrimaryKey = key;
			Assert.True(item.LoadByKey().IsSuccess);
			return item;
		}

		/// <summary>
		/// Saves a formula handler; the signature is empty unless given, as in the inheritance-rule
		/// formulas that take an IProjectApplication.
		/// </summary>
		private IEventHandler Formula(string text, string signature = "")
		{
			var f = Other<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			f.Formula = text;
			f.MethodSignature = signature;
			Assert.True(f.Add().IsSuccess);
			return f;
		}

		/// <summary>
		/// Twelve object-typed columns for the status-check overloads that take a ref DataTable;
		/// the tests read only gcStatus from the rows.
		/// </summary>
		private static DataTable StatusTable()
		{
			DataTable t = new DataTable();
			foreach (string c in new[] { "gcStatus", "gcTitle", "gcItemDescription", "gcItemStatus", "gcType", "gcKey", "gcDPDesc", "ProcessStateStatusCheckKey", "AssignedTo", "dueDate", "SOP", "gcCode" })
				t.Columns.Add(c, typeof(object));
			return t;
		}

		/// <summary>
		/// The setback condition is added unapproved and the fence condition already approved, then
		/// the setback one is approved through UpdateCondition and the fence one is deleted.
		/// </summary>
		[Fact]
		public void ConditionsAreAddedApprovedCountedAndDeleted()
		{
			IConditionApproval appr = New<IConditionApproval>("ConditionApproval");
			appr.Code = "APPR";
			appr.Description = "Approved";
			Assert.True(appr.Add().IsSuccess);
			IConditionType setback = CondType(_bld, "SETBACK"), fence = CondType(_bld, "FENCE", true);
			ProjectApplication app = (ProjectApplication)NewApplication(_bld);

			ICondition c1 = Cond(setback), c2 = Cond(fence, appr);
			Assert.True(app.AddCondition(c1).IsSuccess);
			Assert.True(app.AddCondition(c2).IsSuccess);
			// The applier comes from User.Employee, which the constructor set to E100.
			Assert.Equal("E100", Load<ICondition>("Condition", c1.ConditionKey).AppliedBy.EmployeeID);
			ICondition back2 = Load<ICondition>("Condition", c2.ConditionKey);
			Assert.True(back2.IsApproved && back2.IsSupervisorRequired);
			Assert.Equal(" ", back2.ApprovedBy.EmployeeID);   // a supervisor must sign the fence off
			// One of the two conditions is unapproved: the fence counts as approved even though
			// its approver is blank, leaving only setback.
			Assert.Equal(1u, app.GetUnapprovedCondtionCount());

			// Approving through UpdateCondition stamps the approver from the current employee and
			// sets an approval time, unlike the fence, which was approved when it was added.
			c1.ApprovalCode = appr;
			Assert.True(app.UpdateCondition(c1).IsSuccess);
			ICondition back1 = Load<ICondition>("Condition", c1.ConditionKey);
			Assert.True(back1.IsApproved);
			Assert.Equal("E100", back1.ApprovedBy.EmployeeID);
			Assert.NotEqual(DateTime.MinValue, back1.ApprovedDateTime);
			Assert.Equal(0u, app.GetUnapprovedCondtionCount());
			// One condition has type SETBACK, approval code APPR and is approved, so the check
			// returns 1.
			Assert.Equal(1, app.CheckConditionStatus("SETBACK", "APPR", true));

			// Only setback remains in storage, so the count by application key drops from 2 to 1.
			Assert.True(app.DeleteCondition(c2).IsSuccess);
			Assert.Equal(1, Count(app.ProjectApplicationKey));
		}

		private int Count(int appKey)
		{
			IConditionCollection all = New<IConditionCollection>("ConditionCollection");
			all.ProjectApplication = appKey;
			all.Load();
			return all.Count;
		}

		/// <summary>
		/// A condition whose type belongs to the ZON application type is refused on both paths, and
		/// nothing is stored against the BLD application.
		/// </summary>
		[Fact]
		public void AConditionTypeOfAnotherApplicationTypeIsRefused()
		{
			IConditionType zone = CondType(NewApplicationType("ZON"), "ZONE");
			ProjectApplication app = (ProjectApplication)NewApplication(_bld);

			// Through AddCondition the refusal is the result's own code.
			Result viaApp = app.AddCondition(Cond(zone));
			Assert.False(viaApp.IsSuccess);
			Assert.Equal(3598002, viaApp.Code);

			// Adding directly with ProjectApplication set reports its refusal as one item among
			// the result's entries rather than as the top-level code.
			ICondition direct = Cond(zone);
			direct.ProjectApplication = app;
			Result r = direct.Add();
			Assert.False(r.IsSuccess);
			Assert.Contains(r, i => i.Code == 3598999);

			// A condition with a valid BLD type but no ProjectApplication fails with its own item
			// code.
			Result noApp = Cond(CondType(_bld, "OK")).Add();
			Assert.Contains(noApp, i => i.Code == 3598003);
			Assert.Equal(0, Count(app.ProjectApplicationKey));
		}

		/// <summary>
		/// Three condition types are tied to the INTAKE process state; VETO also carries a formula
		/// that evaluates to false.
		/// </summary>
		[Fact]
		public void ProcessStateConditionsAreAddedUnlessTheirFormulaSaysNo()
		{
			IApplicationProcessState intake = New<IApplicationProcessState>("ApplicationProcessState");
			intake.ApplicationType = _bld;
			intake.Code = "INTAKE";
			Assert.True(intake.Add().IsSuccess);
			// Only DRAIN is marked as needing a supervisor, which is checked on the added
			// condition.
			foreach (string code in new[] { "DRAIN", "TREES", "VETO" })
			{
				ConditionType t = (ConditionType)CondType(_bld, code, code == "DRAIN");
				t.AddOnProcessState = intake;
				if (code == "VETO") t.AddOnConditionFormula = Formula("false");
				// The process state and formula are set after CondType has already added the type,
				// so Update is needed to store them.
				Assert.True(t.Update().IsSuccess);
			}
			ProjectApplication app = (ProjectApplication)NewApplication(_bld);

			Assert.True(app.AddProcessStateConditions("INTAKE").IsSuccess);
			// An unknown state code still succeeds but adds nothing: the list below holds only the
			// two INTAKE conditions.
			Assert.True(app.AddProcessStateConditions("NOSUCH").IsSuccess);
			// VETO is missing because its formula returned false; DRAIN and TREES are added.
			Assert.Equal(new[] { "DRAIN", "TREES" }, app.Conditions.Cast<ICondition>().Select(c => c.ConditionType.Code).OrderBy(c => c));
			Assert.True(app.Conditions.Cast<ICondition>().Single(c => c.ConditionType.Code == "DRAIN").IsSupervisorRequired);
			// Both added conditions are unapproved, so the unapproved check returns 2.
			Assert.Equal(2, app.CheckConditionStatus(false));

			IConditionType fence = CondType(_bld, "FENCE"), old = CondType(_bld, "OLD");
			// FENCE gets DateTime.MinValue as its expire date and OLD an expire date already in
			// the past, so the next adds test both cases.
			fence.ExpireDate = DateTime.MinValue;
			old.ExpireDate = new DateTime(2021, 1, 1);
			Assert.True(fence.Update().IsSuccess && old.Update().IsSuccess);
			// Adding by type code goes through the overload that takes a string.
			foreach (string code in new[] { "TREES", "FENCE", "OLD" }) Assert.True(app.AddCondition(code).IsSuccess);
			Assert.True(app.Update().IsSuccess);
			// The three calls all succeed, yet the stored total rises from 2 only to 4, so one of
			// them added nothing; all four stored conditions are unapproved.
			Assert.Equal(4, Count(app.ProjectApplicationKey));
			Assert.Equal(4u, app.GetUnapprovedCondtionCount());
		}

		[Fact]
		public void ConditionStatusChecksCountByTypeAndApprovalCode()
		{
			IConditionApproval appr = New<IConditionApproval>("ConditionApproval");
			appr.Code = "APPR";
			Assert.True(appr.Add().IsSuccess);
			IConditionType a = CondType(_bld, "A"), b = CondType(_bld, "B");
			ProjectApplication app = (ProjectApplication)NewApplication(_bld);
			foreach (ICondition c in new[] { Cond(a, appr), Cond(a), Cond(b) }) Assert.True(app.AddCondition(c).IsSuccess);

			// Three conditions with one approved: the parameterless check returns 2.
			Assert.Equal(2, app.CheckConditionStatus());
			// The lowercase "a" still matches type A, and with approved true only the condition
			// carrying APPR counts, giving 1.
			Assert.Equal(1, app.CheckConditionStatus("a", true));
			// A blank type with code APPR and approved true matches the single approved condition.
			Assert.Equal(1, app.CheckConditionStatus(" ", "APPR", true));
			Assert.Equal(2, app.CheckConditionStatus("", "", false));   // no type, no code: those missing a code
			DataTable dt = StatusTable();
			// For type A and not approved the count is 1, and the table receives three rows of
			// which only the second is Failed; given the add order (approved A, unapproved A, B),
			// that is the unapproved A condition.
			Assert.Equal(1, app.CheckConditionStatus("A", false, ref dt));
			Assert.Equal(new object[] { "", "Failed", "" }, dt.Rows.Cast<DataRow>().Select(r => r["gcStatus"]));
		}

		/// <summary>
		/// Moving a condition from OPEN to MET logs the change, lets the application leave INTAKE
		/// for REVIEW, and pushes MET to the conditions with the same title that name this
		/// application as their parent.
		/// </summary>
		[Fact]
		public void AStatusChangeIsLoggedMovesTheApplicationAndReachesInheritedConditions()
		{
			IApplicationProcessState review = New<IApplicationProcessState>("ApplicationProcessState");
			review.ApplicationType = _bld; review.Code = "REVIEW";
			Assert.True(review.Add().IsSuccess);
			IApplicationProcessState intake = New<IApplicationProcessState>("ApplicationProcessState");
			intake.ApplicationType = _bld; intake.Code = "INTAKE"; intake.IsInitialProcessState = true;
			Assert.True(intake.Add().IsSuccess);
			IPlanningConditionStatus open = Status("OPEN"), met = Status("MET", true, true);
			IPlanningConditionMilestoneRule dated = Other<IPlanningConditionMilestoneRule>("Welririx.CDR.Planning.PlanningConditionMilestoneRule");
			dated.MilestoneRuleType = MilestoneTypeEnum.Dated;
			Assert.True(dated.Add().IsSuccess);
			// child is never linked to app as a child application; its conditions only name app as
			// their parent through the fields set below.
			IProjectApplication app = NewApplication(_bld), child = NewApplication(_bld);
			PlanningCondition noise = PlanCond(app, "Noise", open);
			noise.MilestoneRule = dated;
			noise.MilestoneDate = new DateTime(2020, 1, 1);
			Assert.True(noise.Update().IsSuccess);
			// Dust is the control: it has the same parent but a different title, and it must stay
			// OPEN.
			PlanningCondition inherited = PlanCond(child, "Noise", open, false), other = PlanCond(child, "Dust", open, false);
			foreach (PlanningCondition c in new[] { inherited, other })
			{
				c.ParentCDRType = CDRProductFamily.Project; c.ParentApplicationKey = app.ProjectApplicationKey; c.HasConditionTextChanged = false;
				Assert.True(c.Update().IsSuccess);
			}
			// A Building-family condition with the same title and parent checks that the change
			// crosses product families.
			var bldgCond = Other<Welririx.CDR.Building.PlanningCondition>("Welririx.CDR.Building.PlanningCondition");
			bldgCond.ConditionTitle = "Noise"; bldgCond.Status = open; bldgCond.HasConditionTextChanged = false;
			bldgCond.ParentCDRType = CDRProductFamily.Project; bldgCond.ParentApplicationKey = app.ProjectApplicationKey;
			Assert.True(bldgCond.Add().IsSuccess);
			// Without REVIEW as INTAKE's default next state there is no state to move to when the
			// condition is met.
			intake.DefaultNextState = review;
			Assert.True(intake.Update().IsSuccess);
			// The application is reloaded so that ProcessNextState works from the stored state and
			// conditions.
			ProjectApplication fresh = Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey);
			fresh.ProcessNextState();
			Assert.Equal("INTAKE", fresh.ProcessState.Code);   // held back by the open condition

			PlanningCondition cond = Load<PlanningCondition>("PlanningCondition", noise.PlanningConditionKey);
			// The comment set before UpdateStatus ends up on the log entry written by the update.
			cond.Comments = "Checked on site";
			// The old status key matches the stored OPEN, so the update goes through and the
			// application is expected in REVIEW afterwards.
			Assert.True(cond.UpdateStatus(open.PlanningConditionStatusKey, met.PlanningConditionStatusKey).IsSuccess);
			Assert.Equal("REVIEW", Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).ProcessState.Code);
			Assert.Equal("MET", Load<PlanningCondition>("PlanningCondition", inherited.PlanningConditionKey).Status.Code);
			Assert.Equal("OPEN", Load<PlanningCondition>("PlanningCondition", other.PlanningConditionKey).Status.Code);
			bldgCond.LoadByKey();
			Assert.Equal("MET", bldgCond.Status.Code);
			IPlanningConditionLog log = (IPlanningConditionLog)Assert.Single(Load<PlanningCondition>("PlanningCondition", noise.PlanningConditionKey).PlanningConditionLogEntries);
			Assert.Equal("Checked on site", log.Comments);
			Assert.Equal(met.PlanningConditionStatusKey, log.Status.PlanningConditionStatusKey);

			// The condition is now MET, so passing OPEN as the old status still returns success
			// but writes no second log entry.
			Assert.True(cond.UpdateStatus(open.PlanningConditionStatusKey, met.PlanningConditionStatusKey).IsSuccess);   // stale: nothing
			Assert.Single(Load<PlanningCondition>("PlanningCondition", noise.PlanningConditionKey).PlanningConditionLogEntries);
		}

		/// <summary>
		/// An order entry makes MET the next status after OPEN; any other move needs a supervisor
		/// approval, which is stored only when the override's old status matches the condition's
		/// current one.
		/// </summary>
		[Fact]
		public void AMoveOutsideTheStatusOrderNeedsASupervisor()
		{
			IPlanningConditionStatus open = Status("OPEN"), met = Status("MET", true, true), waived = Status("WAIVED", false);
			var order = Other<Welririx.Core.Business.IComponent>("Welririx.CDR.Planning.PlanningConditionStatusOrder");
			// The status-order row is keyed by setting its data column directly through
			// SetDataValue.
			order.SetDataValue("APPLANPLCONDSTATUSKEY", open.PlanningConditionStatusKey);
			((IPlanningConditionStatusOrder)order).NextPlanningConditionStatus = met;
			Assert.True(order.Add().IsSuccess);
			IProjectApplication app = NewApplication(_bld);
			PlanningCondition cond = Load<PlanningCondition>("PlanningCondition", PlanCond(app, "Noise", open).PlanningConditionKey);
			// MET follows OPEN in the order, so it needs no approval; WAIVED is not listed after
			// OPEN, so it does.
			Assert.False(cond.DoesStatusNeedApproval(met.PlanningConditionStatusKey));
			Assert.True(cond.DoesStatusNeedApproval(waived.PlanningConditionStatusKey));
			Assert.False(cond.isValidNextStatus(met, open.PlanningConditionStatusKey));   // MET has no next status

			IAccessUser boss = Other<IAccessUser>("Welririx.Core.AccessControl.AccessUser");
			boss.UserName = "boss";
			Assert.True(boss.Add().IsSuccess);
			SupervisorApproval approval = New<SupervisorApproval>("SupervisorApproval");
			approval.Supervisor = boss;
			approval.PlanningCondition = cond;
			approval.ProjectApplication = app;
			// The condition is still OPEN, so an old status of MET is stale: the call returns
			// success but stores no approval.
			Assert.True(cond.OverrideUpdateStatus(met.PlanningConditionStatusKey, waived.PlanningConditionStatusKey, approval).IsSuccess);
			Assert.Equal(0, approval.SupervisorApprovalKey);   // not on MET: nothing stored
			// With OPEN as the old status the override applies: WAIVED is stored, one log entry is
			// written and the approval is saved with type StatusUpdate.
			Assert.True(cond.OverrideUpdateStatus(open.PlanningConditionStatusKey, waived.PlanningConditionStatusKey, approval).IsSuccess);

			SupervisorApproval back = Load<SupervisorApproval>("SupervisorApproval", approval.SupervisorApprovalKey);
			Assert.Equal(SupervisorOverType.StatusUpdate, back.ApprovalType);
			Assert.Equal("boss", back.Supervisor.UserName);
			Assert.Equal(cond.PlanningConditionKey, back.PlanningCondition.PlanningConditionKey);
			Assert.Equal("WAIVED", Load<PlanningCondition>("PlanningCondition", cond.PlanningConditionKey).Status.Code);
			Assert.Single(cond.PlanningConditionLogEntries);
		}

		/// <summary>
		/// Five parent conditions, one per inheritance rule, are passed on when parent-child
		/// relationships are added, and removing a relationship takes the inherited conditions
		/// back.
		/// </summary>
		[Fact]
		public void ConditionsPassToChildApplicationsByTheirInheritanceRule()
		{
			IApplicationType zon = NewApplicationType("ZON", "Z-");
			IPlanningConditionStatus open = Status("OPEN");
			IPlanningConditionInheritanceRule Rule(InheritanceRuleTypeEnum type, IEventHandler formula = null)
			{
				IPlanningConditionInheritanceRule r = Other<IPlanningConditionInheritanceRule>("Welririx.CDR.Planning.PlanningConditionInheritanceRule");
				r.InheritanceRuleType = type;
				if (formula != null) r.ProjectInheritanceRuleFormula = formula;
				Assert.True(r.Add().IsSuccess);
				return r;
			}
			// This rule admits only application types linked to it through the link row below, and
			// only BLD is linked, so the ZON child must not receive TypeOnly.
			IPlanningConditionInheritanceRule types = Rule(InheritanceRuleTypeEnum.ApplicationTypes);
			var link = Other<Welririx.Core.Business.IComponent>("Welririx.CDR.Planning.PlanningConditionInheritanceProjectApplType");
			link.SetDataValue("APPLANPLCONDINHERITRULEKEY", types.PlanningConditionInheritanceRuleKey);
			link.SetDataValue("APPLTYPEKEY", _bld.ApplicationTypeKey);
			Assert.True(link.Add().IsSuccess);
			// Both formula rules are saved with this signature; the test expects true to pass the
			// condition on and false to hold it back.
			const string sig = "bool Inherits(Welririx.CDR.Project.IProjectApplication)";
			IProjectApplication parent = NewApplication(_bld), bldChild = NewApplication(_bld), zonChild = NewApplication(zon);
			// Each title names the rule on its condition; NoRule keeps no inheritance rule,
			// because Update is skipped when rule is null.
			var rules = new[] { ("All", Rule(InheritanceRuleTypeEnum.None)), ("TypeOnly", types), ("Yes", Rule(InheritanceRuleTypeEnum.Formula, Formula("true", sig))),
				("No", Rule(InheritanceRuleTypeEnum.Formula, Formula("false", sig))), ("NoRule", null) };
			foreach (var (title, rule) in rules)
			{
				PlanningCondition c = PlanCond(parent, title, open);
				if (rule != null) { c.InheritanceRule = rule; Assert.True(c.Update().IsSuccess); }
			}

			string[] Titles(IProjectApplication app) => Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).PlanningConditions.Cast<IPlanningCondition>().Select(c => c.ConditionTitle).OrderBy(t => t).ToArray();
			ParentChildRelationship Link(IProjectApplication child)
			{
				ParentChildRelationship rel = New<ParentChildRelationship>("ParentChildRelationship");
				rel.ParentApplication = Load<ProjectApplication>("ProjectApplication", parent.ProjectApplicationKey);
				rel.ChildApplication = child;
				Assert.True(rel.Add().IsSuccess);
				return rel;
			}
			ParentChildRelationship toBld = Link(bldChild);
			Link(zonChild);
			// BLD gets All, TypeOnly and Yes; ZON loses TypeOnly because its type is not linked.
			// Both lose No to its false formula, and NoRule, with no rule at all, reaches neither,
			// while a rule of type None passes.
			Assert.Equal(new[] { "All", "TypeOnly", "Yes" }, Titles(bldChild));
			Assert.Equal(new[] { "All", "Yes" }, Titles(zonChild));

			// Any of ZON's inherited conditions will do, since the checks below hold for each one.
			PlanningCondition got = Load<ProjectApplication>("ProjectApplication", zonChild.ProjectApplicationKey).PlanningConditions.Cast<PlanningCondition>().First();
			Assert.True(got.IsInheritedCondition);
			Assert.Equal("", got.ManuallyAddedBy);
			// The display joins a fixed label, the parent type's prefix and the parent's key, so a
			// parent with key 7 shows "Project Application - BP-7"; origin and parent are the same
			// application here.
			Assert.Equal("Project Application - BP-" + parent.ProjectApplicationKey, got.OriginDisplay);
			Assert.Equal(got.OriginDisplay, got.ParentDisplay);
			// The parent has two Project-family children, and the "Z%" pattern narrows them to
			// one, while asking for the Building family finds none.
			Assert.Equal(2, got.CountMyOriginsChildren("%", "%", CDRProductFamily.Project));
			Assert.Equal(1, got.CountMyParentsChildren("Z%", "%", CDRProductFamily.Project));
			Assert.Equal(0, got.CountMyParentsChildren("%", "%", CDRProductFamily.Building));

			// Three conditions came to the BLD child through this relationship; deleting it
			// removes all three, while the ZON child keeps its two.
			Assert.Equal(3, toBld.GetInheritedPlanningConditionCount());
			Assert.True(toBld.Delete().IsSuccess);
			Assert.Empty(Titles(bldChild));
			Assert.Equal(2, Titles(zonChild).Length);
		}

		/// <summary>
		/// Planning conditions are grouped into a new application before it is saved, copied to
		/// another application only when they started on the source, and deleted in bulk.
		/// </summary>
		[Fact]
		public void PlanningConditionsAreCopiedBetweenApplications()
		{
			IPlanningConditionStatus open = Status("OPEN");
			IProjectApplication source = NewApplication(_bld);
			PlanCond(source, "Noise", open);
			PlanCond(source, "Dust", open);
			// This condition is added without an origin, so it does not count as having started on
			// the source.
			PlanCond(source, "Copied in", open, false).OriginApplicationKey = 99;
			ProjectApplication src = Load<ProjectApplication>("ProjectApplication", source.ProjectApplicationKey);

			ProjectApplication grouped = New<ProjectApplication>("ProjectApplication");
			grouped.ApplicationType = _bld;
			// Grouping runs before Add, and the three copied conditions are stored when the new
			// application is added.
			Assert.True(grouped.GroupAppPlanningConditions(src).IsSuccess);
			Assert.True(grouped.Add().IsSuccess);
			Assert.Equal(3, Load<ProjectApplication>("ProjectApplication", grouped.ProjectApplicationKey).PlanningConditions.Count);

			IPlanningConditionCollection own = New<IPlanningConditionCollection>("PlanningConditionCollection");
			// own is passed by ref and filled with the source's conditions.
			Assert.True(src.LoadNewPlanningConditions(ref own).IsSuccess);
			Assert.Equal(2, own.Count);   // those that started on the source
			ProjectApplication dest = Load<ProjectApplication>("ProjectApplication", NewApplication(_bld).ProjectApplicationKey);
			Assert.True(dest.AddNewPlanningConditions(own).IsSuccess);
			Assert.True(dest.AddNewPlanningConditions(own).IsSuccess);   // already there: not again
			ProjectApplication back = Load<ProjectApplication>("ProjectApplication", dest.ProjectApplicationKey);
			Assert.Equal(2, back.PlanningConditions.Count);
			Assert.Equal(3, src.PlanningConditions.Count);   // the sources stay
			// DeletePlanningConditions removes every stored planning condition of dest.
			Assert.True(back.DeletePlanningConditions().IsSuccess);
			Assert.Empty(Load<ProjectApplication>("ProjectApplication", dest.ProjectApplicationKey).PlanningConditions);
		}

		/// <summary>
		/// One condition's milestone is the INTAKE process state, which the application is in; the
		/// other's milestone is a date five days ahead. An auto-status formula then sets the first
		/// one's status.
		/// </summary>
		[Fact]
		public void MilestonesAndAutoStatusFormulasDecideTheConditionCheck()
		{
			IPlanningConditionStatus open = Status("OPEN"), met = Status("MET", true, true);
			IApplicationProcessState intake = New<IApplicationProcessState>("ApplicationProcessState");
			intake.ApplicationType = _bld; intake.Code = "INTAKE"; intake.IsInitialProcessState = true;
			Assert.True(intake.Add().IsSuccess);
			IPlanningConditionMilestoneRule Milestone(MilestoneTypeEnum type)
			{
				var m = Other<IPlanningConditionMilestoneRule>("Welririx.CDR.Planning.PlanningConditionMilestoneRule");
				m.MilestoneRuleType = type;
				Assert.True(m.Add().IsSuccess);
				return m;
			}
			IPlanningConditionMilestoneRule atIntake = Milestone(MilestoneTypeEnum.ProcessState), future = Milestone(MilestoneTypeEnum.Dated);
			// The link row ties the process-state milestone rule to INTAKE through data columns
			// set by name.
			var state = Other<Welririx.Core.Business.IComponent>("Welririx.CDR.Planning.PlanningConditionMilstoneProjectProcState");
			state.SetDataValue("PLANCONDMILESTONERULEKEY", atIntake.PlanningConditionMilestoneRuleKey);
			state.SetDataValue("APPROJPROCESSSTATEKEY", intake.ProcessStateKey);
			Assert.True(state.Add().IsSuccess);
			IProjectApplication app = NewApplication(_bld);
			PlanningCondition now = PlanCond(app, "Now", open), later = PlanCond(app, "Later", open);
			now.MilestoneRule = atIntake;
			later.MilestoneRule = future;
			later.MilestoneDate = DateTime.Today.AddDays(5);
			Assert.True(now.Update().IsSuccess && later.Update().IsSuccess);

			ProjectApplication fresh = Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey);
			DataTable dt = StatusTable();
			// The check returns true, and the table gets three rows: two Failed, then one Passed.
			Assert.True(fresh.CheckPlanningConditions(true, ref dt));
			Assert.Equal(new object[] { "Failed", "Failed", "Passed" }, dt.Rows.Cast<DataRow>().Select(r => r["gcStatus"]));

			now = Load<PlanningCondition>("PlanningCondition", now.PlanningConditionKey);
			// The formula yields a code that matches no status, so processing returns the expected
			// error code and leaves the condition OPEN.
			now.ProjectAutoStatusFormula = Formula("'NOPE'");
			Assert.Equal(1606003, fresh.ProcessAutoStatusFormula(now).Code);
			Assert.Equal("OPEN", now.Status.Code);
			// Once saved with a formula that yields MET, the next check on a reloaded application
			// returns false, and the condition then has exactly one log entry, of change type
			// State.
			now.ProjectAutoStatusFormula = Formula("'MET'");
			Assert.True(now.Update().IsSuccess);
			Assert.False(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).CheckPlanningConditions());
			IPlanningConditionLog log = (IPlanningConditionLog)Assert.Single(Load<PlanningCondition>("PlanningCondition", now.PlanningConditionKey).PlanningConditionLogEntries);
			Assert.Equal(PlanningConditionChangeType.State, log.ChangeType);
		}

		/// <summary>
		/// Approvals are linked to a fee payment, to a fee together with a refund, and are then
		/// found again by fee key, by payment key and through the application.
		/// </summary>
		[Fact]
		public void SupervisorApprovalsAreStoredWithWhatTheyApprove()
		{
			IAccessUser boss = Other<IAccessUser>("Welririx.Core.AccessControl.AccessUser");
			boss.UserName = "boss";
			Assert.True(boss.Add().IsSuccess);
			IProjectApplication app = NewApplication(_bld);
			IFee fee = Other<IFee>("Welririx.CDR.Fee");
			fee.Application = app.Application;
			Assert.True(fee.Add().IsSuccess);
			IFeePayment payment = Other<IFeePayment>("Welririx.CDR.FeePayment");
			// The payment is tied to the application by setting its key column directly.
			payment.SetDataValue("APKEY", app.Application.ApplicationKey);
			Assert.True(payment.Add().IsSuccess);
			IRefundTransaction refund = Other<IRefundTransaction>("Welririx.CDR.RefundTransaction");
			Assert.True(refund.Add().IsSuccess);

			// A null type leaves ApprovalType unset, and link attaches whatever the approval
			// covers before the caller saves it.
			SupervisorApproval Approval(SupervisorOverType? type, Action<SupervisorApproval> link)
			{
				SupervisorApproval a = New<SupervisorApproval>("SupervisorApproval");
				a.Supervisor = boss;
				a.ProjectApplication = app;
				if (type != null) a.ApprovalType = type.Value;
				link(a);
				return a;
			}
			Assert.True(Approval(SupervisorOverType.PaywithEscrow, a => a.FeePayment = payment).Add().IsSuccess);
			Assert.True(Approval(SupervisorOverType.StatusUpdate, a => { a.Fee = fee; a.RefundTransaction = refund; }).Add().IsSuccess);
			// Leaving out the approval type fails with its own top-level code.
			Result noType = Approval(null, a => a.Fee = fee).Add();
			Assert.Equal(3878012, noType.Code);
			// This fee key was never saved, so the approval is refused with an item code inside
			// the result.
			IFee missing = Other<IFee>("Welririx.CDR.Fee");
			missing.ApplicationFeeKey = 99;
			Assert.Contains(Approval(SupervisorOverType.StatusUpdate, a => a.Fee = missing).Add(), i => i.Code == 3878001);

			// Only the StatusUpdate approval names the fee among the stored ones, and it comes
			// back with its refund and supervisor.
			SupervisorApprovalCollection byFee = New<SupervisorApprovalCollection>("SupervisorApprovalCollection");
			byFee.Fee = fee.ApplicationFeeKey;
			byFee.Load();
			SupervisorApproval back = (SupervisorApproval)Assert.Single(byFee);
			Assert.Equal(refund.RefundTransactionNumber, back.RefundTransaction.RefundTransactionNumber);
			Assert.Equal("boss", back.Supervisor.UserName);
			SupervisorApprovalCollection byPayment = New<SupervisorApprovalCollection>("SupervisorApprovalCollection");
			byPayment.FeePayment = payment.PaymentKey;
			byPayment.Load();
			Assert.Equal(SupervisorOverType.PaywithEscrow, ((ISupervisorApproval)Assert.Single(byPayment)).ApprovalType);
			// Only the two successful approvals are stored, so the reloaded application lists 2.
			Assert.Equal(2, Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).SupervisorApprovals.Count);
		}
	}
}
