/*
 * Exercises project applications end to end through small helpers that create records and pass
 * each Add or Update result to Ok, so any failed setup step stops the test with that result's
 * text. The constructor builds one shared workflow; tests extend it with extra states, fee types,
 * formulas, checks or setup rows, then create applications with NewApp. Results are read through
 * Reload, Fee and Overpaid, which reload the application by key, so assertions see what was stored
 * and not the in-memory object. Library also leaves its latest fee version in _version, which
 * later steps edit to change an amount or quantity rule.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Workflow and fees: next process state, status-check report, next-state batch, fees, payments.
	/// BLD applications start at INTAKE, move on to REVIEW (its PERMIT fee 2.50 x 40 is added there, and REVIEW holds
	/// while that fee is queued) and then to ISSUED, the completed state.</summary>
	public class FlowTests : Server
	{
		/// <summary>
		/// Application type shared by every State, FeeOf and NewApp call that gives no other type;
		/// it must be set before the first State call.
		/// </summary>
		private readonly IApplicationType _type;
		/// <summary>
		/// Kept as fields so tests can attach next-state formulas to them or name them as add-on
		/// and pay-at states for new fees.
		/// </summary>
		private readonly ApplicationProcessState _intake, _review, _issued;
		/// <summary>
		/// Library record of the PERMIT fee; the payments test sets its REFUNDFLAG column so the
		/// fee can be refunded.
		/// </summary>
		private readonly Welririx.CDR.FeeType _permitLib;
		private readonly FeeType _permit;
		/// <summary>
		/// _version is overwritten by every Library call and holds the version of the most recently
		/// created library fee. _permitVersion keeps PERMIT's version so a later test can change
		/// its VALUE and recalculate.
		/// </summary>
		private Welririx.CDR.FeeTypeVersion _version, _permitVersion;

		public FlowTests()
		{
			// Must come first: State falls back to _type when no type is passed.
			_type = NewApplicationType("BLD", "BP");
			// States are created in reverse order because each one needs its next state to exist
			// already: ISSUED, then REVIEW pointing to ISSUED, then INTAKE pointing to REVIEW.
			_issued = State("ISSUED", null, Status("Issued"), s => { s.IsCompletedProcessState = true; s.ApplicationStatusDateType = ProjectApplicationStatusDate.ApprovedDate; });
			_review = State("REVIEW", _issued, Status("InReview"), s => s.ApplicationStatusDateType = ProjectApplicationStatusDate.ApplicationDate);
			_intake = State("INTAKE", _review, null, s => s.IsInitialProcessState = true);
			_permitLib = Library("PERMIT", 2.5, 40);
			// Must directly follow the PERMIT Library call; any later Library call replaces
			// _version.
			_permitVersion = _version;
			// Adding PERMIT on entry to REVIEW gives each new BLD application a 2.50 x 40 = 100
			// fee as soon as it reaches REVIEW.
			_permit = FeeOf(_permitLib, _review);
			// An Unpaid_fees_required check on REVIEW; the fee-status row below ties it to PERMIT
			// in the Queued status, which is what holds the state.
			ProcessStateStatusCheck check = Check(_review, ProjectProcessStateCheckType.Unpaid_fees_required);
			ProcessStateFeeStatusCheck feeCheck = New<ProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
			feeCheck.ProcessStateStatusCheck = check;
			feeCheck.FeeType = _permit;
			feeCheck.FeeStatus = FeeStatus.Queued;
			Ok(feeCheck.Add());
		}

		/// <summary>
		/// Puts the result's own text into the assertion message, so a failing setup step shows why
		/// it failed.
		/// </summary>
		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private IProjectStatusCode Status(string code)
		{
			IProjectStatusCode s = New<IProjectStatusCode>("ProjectStatusCode");
			s.Code = code;
			s.Description = code;
			Ok(s.Add());
			return s;
		}

		/// <summary>
		/// The more callback runs after code, type, next state and status are set but before Add,
		/// so it can set flags or dates that are stored with the state. Null next state or status
		/// leaves those properties unset.
		/// </summary>
		private ApplicationProcessState State(string code, IApplicationProcessState next, IProjectStatusCode status, Action<ApplicationProcessState> more, IApplicationType type = null)
		{
			ApplicationProcessState s = New<ApplicationProcessState>("ApplicationProcessState");
			s.Code = code;
			s.ApplicationType = type ?? _type;
			if (next != null) s.DefaultNextState = next;
			if (status != null) s.ProjectApplicationStatus = status;
			more?.Invoke(s);
			Ok(s.Add());
			return s;
		}

		/// <summary>
		/// The title is the check type's name. A formula is attached only when one is given, as for
		/// the Conditions_required check that evaluates it.
		/// </summary>
		private ProcessStateStatusCheck Check(IApplicationProcessState state, ProjectProcessStateCheckType type, IEventHandler formula = null)
		{
			ProcessStateStatusCheck c = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			c.ProcessState = state;
			c.CheckTitle = type.ToString();
			c.CheckType = type;
			if (formula != null) c.CheckFormula = formula;
			Ok(c.Add());
			return c;
		}

		/// <summary>
		/// Creates core components through the server application with the test's User; the cast
		/// throws if the moniker yields another type.
		/// </summary>
		private T NewCore<T>(string moniker) where T : class { return (T)ServerApplication.NewComponent(moniker, null, User); }

		/// <summary>
		/// Formula text is stored as given and evaluated later by the code that uses the handler.
		/// Class and event names, when given, bind the handler to an event, as the recalculation
		/// test does with AfterRecalculateFees.
		/// </summary>
		private Welririx.Core.EventHandler Formula(string formula, string className = null, string eventName = null)
		{
			var h = NewCore<Welririx.Core.EventHandler>("Welririx.Core.EventHandler");
			h.Formula = formula;
			h.ClassName = className;
			h.EventName = eventName;
			Ok(h.Add());
			return h;
		}

		/// <summary>A library fee type worth VALUE x QUANTITY; COLUMNS are more column/value pairs.</summary>
		private Welririx.CDR.FeeType Library(string code, double value, double quantity, params object[] columns)
		{
			var lib = NewCore<Welririx.CDR.FeeType>("Welririx.CDR.FeeType");
			lib.FeeCode = code;
			lib.FeeDescription = code + " fee";
			lib.CDRProductFamily = CDRProductFamily.Project;
			// Columns are read as name/value pairs, so their count must be even; an odd count
			// reads one past the end and throws.
			for (int i = 0; i < columns.Length; i += 2) lib.SetDataValue((string)columns[i], columns[i + 1]);
			Ok(lib.Add());
			// Side effect: the new version also becomes _version, so callers can edit it after
			// Library returns.
			var version = _version = NewCore<Welririx.CDR.FeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
			// The version points at its library fee through FEETYPEKEY, so the library row must be
			// added before this.
			version.SetDataValue("FEETYPEKEY", lib.FeeTypeKey);
			version.SetDataValue("VALUE", value);
			version.SetDataValue("QUANTITY", quantity);
			Ok(version.Add());
			return lib;
		}

		/// <summary>
		/// Binds a library fee to the BLD type. With addOn the fee is added when an application
		/// enters that state; with payAt it pays out at that state, as the deposit test uses. With
		/// neither it is added only on request.
		/// </summary>
		private FeeType FeeOf(Welririx.CDR.FeeType lib, IApplicationProcessState addOn, IApplicationProcessState payAt = null)
		{
			FeeType ft = New<FeeType>("FeeType");
			ft.FeeLibraryType = lib;
			ft.ApplicationType = _type;
			if (addOn != null) ft.AddOnProcessState = addOn;
			if (payAt != null) ft.PayFeeMilestone = payAt;
			Ok(ft.Add());
			return ft;
		}

		/// <summary>
		/// The application is added through the base class, so it has already taken every move its
		/// initial state allows; for BLD it stops at REVIEW.
		/// </summary>
		private ProjectApplication NewApp() { return (ProjectApplication)NewApplication(_type); }

		/// <summary>
		/// Loads a fresh copy by key, so callers see what was stored; Ok fails the test if no row
		/// has that key.
		/// </summary>
		private ProjectApplication Reload(ProjectApplication app)
		{
			ProjectApplication fresh = New<ProjectApplication>("ProjectApplication");
			fresh.ProjectApplicationKey = app.ProjectApplicationKey;
			Ok(fresh.LoadByKey());
			return fresh;
		}

		private IFee Fee(ProjectApplication app, string code)
		{
			// Single throws when the application has no fee with that code, or more than one; the
			// deposit test uses Last once it holds two ATC fees.
			IFee fee = Reload(app).Application.Fees.Cast<IFee>().Single(f => f.FeeCode == code);
			return fee;
		}

		/// <summary>A payment of AMOUNT for APP, already confirmed.</summary>
		private IFeePayment Payment(ProjectApplication app, decimal amount)
		{
			IFeePayment p = NewCore<IFeePayment>("Welririx.CDR.FeePayment");
			p.Application.ApplicationKey = app.Application.ApplicationKey;
			// Amount and confirmed amount are both set, so the payment counts as fully confirmed
			// as soon as it is added.
			p.PaymentAmount = p.AmountConfirmed = amount;
			p.PaymentStatus = PaymentStatus.Confirmed;
			Ok(p.Add());
			return p;
		}

		private static ComponentList List(params IComponent[] items)
		{
			ComponentList list = new ComponentList();
			foreach (IComponent c in items) list.Add(c);
			return list;
		}

		private void Pay(ProjectApplication app, IFee fee, decimal amount)
		{
			// Fee and payment go in one-item lists because PayFees takes lists by ref.
			ComponentList fees = List(fee), payments = List(Payment(app, amount));
			Ok(app.PayFees(ref fees, ref payments));
		}

		[Fact]
		public void NextState_MovesAsFarAsTheChecksAllow_LogsAndStampsEachMove()
		{
			// Creation already moved the application past INTAKE, which has no checks, into
			// REVIEW, where the queued PERMIT holds it.
			ProjectApplication app = NewApp();
			Assert.Equal("REVIEW", app.ProcessState.Code);
			Assert.Equal("InReview", app.ProjectApplicationStatus.Code);
			Assert.NotEqual(DateTime.MinValue, app.ApplicationDateTime);
			IFee permit = Fee(app, "PERMIT");
			// 2.50 x 40 from the PERMIT fee version.
			Assert.Equal(100m, permit.TotalAmount);
			Assert.Equal(FeeStatus.Queued, permit.FeeStatus);

			// The call succeeds even though the check keeps the application where it is; the
			// reload shows it is still at REVIEW.
			Ok(app.ProcessNextState());
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);

			// Paying the full 100 takes PERMIT out of Queued, so the REVIEW check no longer holds
			// and the next move reaches ISSUED.
			Pay(app, permit, 100m);
			Ok(app.ProcessNextState());
			ProjectApplication stored = Reload(app);
			Assert.Equal("ISSUED", stored.ProcessState.Code);
			Assert.Equal("Issued", stored.ProjectApplicationStatus.Code);
			// ISSUED stamps the approved date, as its ApplicationStatusDateType says; REVIEW
			// stamped the application date checked earlier.
			Assert.NotEqual(DateTime.MinValue, stored.ApprovedDateTime);
			// One log entry for each state the application has entered, in order, starting with
			// the initial one.
			Assert.Equal(new[] { "INTAKE", "REVIEW", "ISSUED" }, stored.StatusLog.Cast<IStatusLog>().Select(l => l.ProcessState.Code));

			// A move that fails on Add (a REVIEW fee whose add-on formula is gone) is reported, and the application is kept.
			Welririx.Core.EventHandler gone = Formula("true");
			// XTRA is added on at REVIEW, so a new application's move into REVIEW must evaluate
			// its add-on condition.
			FeeType extra = FeeOf(Library("XTRA", 1, 1), _review);
			extra.AddOnConditionFormula = gone;
			Ok(extra.Update());
			// The fee type still refers to the handler after it is deleted, which is what makes
			// the next Add fail.
			Ok(gone.Delete());
			ProjectApplication kept = New<ProjectApplication>("ProjectApplication");
			kept.ApplicationType = _type;
			// Add reports this exact code instead of success.
			Assert.Equal(3616996, kept.Add().Code);
			// Reload's Ok asserts the failed application still has a stored row.
			Reload(kept);
		}

		[Fact]
		public void NextState_AnExplicitStepWaitsForTheChecks_TheSupervisorOverrideDoesNot()
		{
			ProjectApplication app = NewApp();
			// Even this explicit request for ISSUED succeeds without moving, because the queued
			// PERMIT still holds REVIEW.
			Ok(app.ProcessNextState("ISSUED", true, true));
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);

			ISupervisorApproval noOne = New<ISupervisorApproval>("SupervisorApproval");
			// A blank user name gives an approval with no real supervisor; the override is refused
			// with this code and the state stays put.
			noOne.Supervisor.UserName = " ";
			Assert.Equal(3592998, app.ProcessNextState(noOne).Code);
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);

			ISupervisorApproval boss = New<ISupervisorApproval>("SupervisorApproval");
			boss.Supervisor.UserName = "boss";
			// The supervisor must be a stored user before the approval is accepted.
			Ok(boss.Supervisor.Add());
			// The override moves past the REVIEW check, records itself as an AdvanceMilestone
			// approval and stores the approval, as the last two asserts show.
			Ok(app.ProcessNextState(boss));
			Assert.Equal("ISSUED", Reload(app).ProcessState.Code);
			Assert.Equal(SupervisorOverType.AdvanceMilestone, boss.ApprovalType);
			Assert.True(boss.CheckInDatabase().IsSuccess);
		}

		[Fact]
		public void NextState_TheFormulaNamesTheNextState_AnUnknownStateFallsBackToTheDefault()
		{
			Welririx.Core.EventHandler formula = Formula("'ISSUED'");
			_intake.NextStateFormula = formula;
			Ok(_intake.Update());
			// A formula answering a state code takes precedence over INTAKE's default next state,
			// so REVIEW and its check are skipped.
			Assert.Equal("ISSUED", NewApp().ProcessState.Code);

			formula.Formula = "'NOPE'";
			Ok(formula.Update());
			ProjectApplication app = NewApp();
			// The formula names no existing state, so the move uses INTAKE's default next state,
			// REVIEW.
			Assert.Equal("REVIEW", app.ProcessState.Code);
			Assert.Equal(new[] { "INTAKE", "REVIEW" }, app.StatusLog.Cast<IStatusLog>().Select(l => l.ProcessState.Code));

			// A state that expired last New Year's Day, or takes effect next New Year's Day, is no next state either.
			State("GONE", null, null, s => s.ExpireDate = new DateTime(DateTime.Today.Year - 1, 1, 1));
			State("LATER", null, null, s => s.EffectiveDate = new DateTime(DateTime.Today.Year + 1, 1, 1));
			foreach (string code in new[] { "GONE", "LATER" })
			{
				formula.Formula = "'" + code + "'";
				Ok(formula.Update());
				// Either code is rejected like an unknown one, and the default REVIEW is used.
				Assert.Equal("REVIEW", NewApp().ProcessState.Code);
			}

			// A step into DEAD that fails (DEAD's own formula names no state) leaves none of DEAD's fees behind.
			FeeOf(Library("DEAD", 1, 1), State("DEAD", null, null, s => s.NextStateFormula = Formula("'NOPE'")));
			IFee permit = Fee(app, "PERMIT");
			// Marking the fee Paid directly clears REVIEW's check, so the move toward DEAD is
			// actually tried; app is the one created above and is at REVIEW.
			permit.FeeStatus = FeeStatus.Paid;
			Ok(permit.Update());
			_review.NextStateFormula = Formula("'DEAD'");
			Ok(_review.Update());
			Assert.False(app.ProcessNextState().IsSuccess);
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);
			// Only PERMIT remains, so the DEAD fee added while entering DEAD was not kept after
			// the step failed.
			Assert.Equal(new[] { "PERMIT" }, Reload(app).Application.Fees.Cast<IFee>().Select(f => f.FeeCode));
		}

		[Fact]
		public void StatusChecks_OfANamedStateAreTheChecksOfThatState()
		{
			// SGN applications stay at FILED (no next state); CHECKED holds while its formula answers true.
			IApplicationType sign = NewApplicationType("SGN");
			// FILED has no default next state and no formula, so applications stay there.
			State("FILED", null, null, s => s.IsInitialProcessState = true, sign);
			Check(State("CHECKED", null, null, null, sign), ProjectProcessStateCheckType.Conditions_required, Formula("true"));
			ProjectApplication app = (ProjectApplication)NewApplication(sign);
			Assert.Equal("FILED", app.ProcessState.Code);
			// The parameterless overload checks the current state; FILED has no checks, so it
			// returns false.
			Assert.False(app.CheckApplicationStatus(new ArrayList()));
			// Naming a state evaluates that state's checks instead: CHECKED's formula answers
			// true, so this returns true.
			Assert.True(app.CheckApplicationStatus("CHECKED", new ArrayList()));
			Assert.False(app.CheckApplicationStatus("FILED", new ArrayList()));

			// A required constraint of FILED holds it, though FILED has no row for the controls checked before it.
			IConstraint applicants = New<IConstraint>("Constraint");
			applicants.Milestone = app.ProcessState;
			applicants.ConstraintControlType = CDRConstraintControlEnum.cdrConCtrlApplicants;
			applicants.Setting = CDRConstraintsEnum.cdrCon_Required;
			Ok(applicants.Add());
			// With a required Applicants constraint on FILED and no applicant added, the
			// current-state check now returns true.
			Assert.True(app.CheckApplicationStatus(new ArrayList()));
		}

		[Fact]
		public void StatusChecks_AnOpenCaseAtTheApplicationsAddressHoldsIt()
		{
			IApplicationType demo = NewApplicationType("DEMO");
			ApplicationProcessState posted = State("POSTED", State("CLEARED", null, null, null, demo), null, s => s.IsInitialProcessState = true, demo);
			ProcessStateCaseStatusCheck caseCheck = New<ProcessStateCaseStatusCheck>("ProcessStateCaseStatusCheck");
			// This check on POSTED looks for cases in the OPEN status; the case-status row below
			// supplies that status.
			caseCheck.ProcessStateStatusCheckKey = Check(posted, ProjectProcessStateCheckType.Open_case_subcontractors_required);
			caseCheck.CaseInfoStatus = "OPEN";
			Ok(caseCheck.Add());
			var address = NewCore<Welririx.Property.Address>("Welririx.Property.Address");
			Ok(address.Add());
			var openCase = NewCore<Welririx.CDR.CodeEnforcement.Case>("Welririx.CDR.CodeEnforcement.Case");
			openCase.SetDataValue("STATUS", "OPEN");
			// Links the case to the same address the application will use.
			openCase.SetDataValue("ADDRKEY", address.AddressKey);
			Ok(openCase.Add());
			ProjectApplication app = New<ProjectApplication>("ProjectApplication");
			app.ApplicationType = demo;
			app.Address = address;
			Ok(app.Add());
			// The open case at its address holds the new application at POSTED.
			Assert.Equal("POSTED", app.ProcessState.Code);

			// Only the closed date is set; STATUS stays OPEN, and this alone is enough to let the
			// next move reach CLEARED.
			openCase.SetDataValue("CLOSEDDTTM", DateTime.Today);
			Ok(openCase.Update());
			Ok(app.ProcessNextState());
			Assert.Equal("CLEARED", Reload(app).ProcessState.Code);
		}

		[Fact]
		public void Report_ListsEachCheckWithItsOutcome()
		{
			DataTable report = new DataTable();
			// Passing true fills the report table with one row per check; the call returns true
			// because the queued PERMIT holds REVIEW.
			Assert.True(NewApp().CheckApplicationStatus(true, ref report, new ArrayList()));
			string[] rows = report.Rows.Cast<DataRow>().Select(r => r["gcStatus"] + "/" + r["gcType"] + "/" + r["gcItemStatus"]).ToArray();
			// Each row reads status/type/item status; the last row has empty type and item status.
			Assert.Equal(new[] { "Pending/Fee/Queued", "Pending/Fee/Pending", "Passed//" }, rows);

			IApplicationType plain = NewApplicationType("PLN");
			State("OPEN", null, null, s => s.IsInitialProcessState = true, plain);
			report = new DataTable();
			// A state with no checks returns false and writes a single row whose description is
			// NoChecks.
			Assert.False(((ProjectApplication)NewApplication(plain)).CheckApplicationStatus(true, ref report, new ArrayList()));
			Assert.Equal("NoChecks", report.Rows[0]["gcItemDescription"]);
		}

		[Fact]
		public void Batch_MovesEveryCommitGroup_AndLogsTheApplicationsThatFail()
		{
			// Creates the signed-in user's access record before the batch runs.
			AccessUser();
			// The first application sits in a state of another type: its step fails and is logged.
			ProjectApplication lost = NewApp();
			// PX belongs to a PLN type while the application is BLD.
			lost.ProcessState = State("PX", null, null, null, NewApplicationType("PLN"));
			// Update reports this code, but the later reload still finds PX, so the mismatched
			// state is stored for the batch to hit.
			Assert.Equal(3592985, lost.Update().Code);
			ProjectApplication[] ready = { NewApp(), NewApp(), NewApp() };
			ProjectApplication waiting = NewApp(), expired = NewApp();
			// Set to yesterday; this application's fee is paid below, yet it stays at REVIEW.
			expired.ExpireDateTime = DateTime.Now.AddDays(-1);
			Ok(expired.Update());
			// A next-state formula that answers a number, not a state code, makes its application's step throw.
			ProjectApplication broken = NewApp(), last = NewApp();
			// PY has no default next state; its formula is attached after the application is in
			// it.
			broken.ProcessState = State("PY", null, null, null);
			Ok(broken.Update());
			broken.ProcessState.NextStateFormula = Formula("5");
			Ok(broken.ProcessState.Update());
			// Their fees are paid outside the application, so nothing has moved them on yet.
			foreach (ProjectApplication app in ready.Append(expired).Append(last))
			{
				IFee permit = Fee(app, "PERMIT");
				permit.FeeStatus = FeeStatus.Paid;
				Ok(permit.Update());
			}

			var task = new WelririxBatchTask("7", "1");
			// The XML asks for commits every two applications and restricts the batch to the BLD
			// type key.
			task.Condition = "<ProjectApplicationNextStateBatchConfig><nNumOfRecsToCommit>2</nNumOfRecsToCommit>" +
				"<ApplicationType>" + _type.ApplicationTypeKey + "</ApplicationType></ProjectApplicationNextStateBatchConfig>";
			Ok(New<ProjectApplication>("ProjectApplication").Run(task));

			// All three ready applications reach ISSUED even though the lost one fails first.
			Assert.All(ready, app => Assert.Equal("ISSUED", Reload(app).ProcessState.Code));
			Assert.Equal("REVIEW", Reload(waiting).ProcessState.Code);
			Assert.Equal("REVIEW", Reload(expired).ProcessState.Code);
			Assert.Equal("PX", Reload(lost).ProcessState.Code);
			// last was created after broken, so its move shows the exception in broken's step did
			// not stop the rest of the batch.
			Assert.Equal("ISSUED", Reload(last).ProcessState.Code);
			// No transaction is left open after the batch.
			Assert.False(User.UsersDefaultProvider.InTransaction);
			// Two error log rows under schedule key 7, the same value passed first to the batch
			// task, one for each application set up to fail.
			Assert.Equal(2L, User.UsersDefaultProvider.Scalar("SELECT COUNT(*) FROM [CORE_BATCH].[TASKLOG] WHERE SCHEDULEKEY = 7 AND STATUS = 'Error'", null));
		}

		[Fact]
		public void Fees_AreAddedWaivedAndRecalculated_FromTheirFeeTypes()
		{
			// No add-on state, so PLAN is added only on request; WAIVABLEFLAG allows it to be
			// waived and JOBESTFLAG puts it among estimated fees.
			FeeType plan = FeeOf(Library("PLAN", 50, 1, "WAIVABLEFLAG", "Y", "JOBESTFLAG", "Y"), null);
			ProjectApplication app = NewApp();
			Ok(app.AddFee(plan.FeeTypeKey));
			// No fee type with that key exists for this application, so the call fails.
			Assert.False(app.AddFee(99).IsSuccess);
			IFee byHand = NewCore<IFee>("Welririx.CDR.Fee");
			byHand.FeeDescription = "PLAN fee";
			byHand.TotalAmount = 75m;
			// A fee built by hand joins under the PLAN code with its own 75 total, not PLAN's 50.
			Ok(app.AddFee(byHand, "PLAN"));
			IFee unknown = NewCore<IFee>("Welririx.CDR.Fee");
			unknown.FeeDescription = "No such fee";
			// An unknown fee code is refused with this code and nothing is added.
			Assert.Equal(3592994, app.AddFee(unknown, "NOPE").Code);
			// PERMIT's 100 from creation, then the 50 from the PLAN fee type and the 75 given by
			// hand, in that order.
			Assert.Equal(new[] { 100m, 50m, 75m }, Reload(app).Application.Fees.Cast<IFee>().Select(f => f.TotalAmount));
			Assert.Equal(3, app.CheckFeeStatus());

			int permitKey = Fee(app, "PERMIT").ApplicationFeeKey, planKey = byHand.ApplicationFeeKey;
			// PERMIT's library has no waivable flag, so waiving it is refused with this code.
			Assert.Equal(3600025, app.WaiveFees(new ArrayList { permitKey }, "no").Code);
			Ok(app.WaiveFees(new ArrayList { planKey }, "courtesy"));
			DataTable ignore = new DataTable();
			// The PLAN fee waived just before is the one fee of that fee type with the Waived
			// status.
			Assert.Equal(1, app.CheckFeeStatus(plan.FeeTypeKey, FeeStatus.Waived, false, ref ignore));

			_permitVersion.SetDataValue("VALUE", 3.0);
			Ok(_permitVersion.Update());
			// After the version change, recalculation gives 3.0 x 40 = 120.
			Ok(app.RecalculateFees(new ArrayList { permitKey }));
			Assert.Equal(120m, Fee(app, "PERMIT").TotalAmount);
			// Recalculating leaves PERMIT queued, so the move still stops at REVIEW.
			Ok(app.ProcessNextState());
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);
			Formula("false", typeof(ProjectApplication).FullName, "AfterRecalculateFees");
			// A handler on AfterRecalculateFees that answers false makes the recalculation return
			// this code.
			Assert.Equal(2080, app.RecalculateFees(new ArrayList { permitKey }).Code);

			ProjectApplication estimate = New<ProjectApplication>("ProjectApplication");
			estimate.ApplicationType = _type;
			// The estimate application is never added; only the PLAN fee, whose library has
			// JOBESTFLAG, is estimated, at 50.
			Ok(estimate.AddEstimatedFees());
			Assert.Equal(new[] { 50m }, estimate.Application.Fees.Cast<IFee>().Select(f => f.TotalAmount));
		}

		[Fact]
		public void Fees_AtCostFeesArePaidFromTheirDeposit()
		{
			// DEP (500) comes at INTAKE and pays out at REVIEW; ATC (80 an hour) comes at REVIEW and draws on it.
			Welririx.CDR.FeeType depLib = Library("DEP", 500, 1, "FEECLASS", (int)ApplicationFeeType.Deposit);
			FeeOf(depLib, _intake, _review);
			Welririx.CDR.FeeType atcLib = Library("ATC", 80, 1, "FEECLASS", (int)ApplicationFeeType.PayAtCost, "AUTOPAYFLAG", "Y",
				"INITDEPFEETYPEKEY", depLib.FeeTypeKey, "ATCOSTUSEDFOR", (int)FeeTypeUsedFor.Inspection);
			FeeOf(atcLib, _review);
			// _version here is ATC's version, the latest one Library created; its quantity now
			// comes from the 3.5 formula.
			_version.SetDataValue("QTYCALCTYPE", (int)CDRFeeQuantityCalcType.Formula);
			_version.SetDataValue("QTYFRMLA", Formula("3.5").HandlerKey);
			Ok(_version.Update());
			ProjectApplication app = NewApp();
			IFee deposit = Fee(app, "DEP"), atCost = Fee(app, "ATC");
			// The at-cost fee is linked to the deposit fee through its library's
			// INITDEPFEETYPEKEY.
			Assert.Equal(deposit.ApplicationFeeKey, atCost.InitialDepositFee.ApplicationFeeKey);
			Assert.Single(Reload(app).DepositAccounts);
			// The deposit account exists but holds nothing until the deposit is paid.
			Assert.Empty(Reload(app).NonzeroDepositAccounts);

			// The inspection hours (3.5 by formula) make the at-cost fee 280; the paid-in deposit pays it.
			Ok(app.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection));
			Assert.Equal(280m, Fee(app, "ATC").TotalAmount);
			Pay(app, deposit, 500m);
			Assert.Single(Reload(app).NonzeroDepositAccounts);
			// Entering... the move runs the pay-at step, so the at-cost fee is paid 280 from the
			// 500 deposit.
			Ok(app.ProcessNextState());
			atCost = Fee(app, "ATC");
			Assert.Equal(FeeStatus.Paid, atCost.FeeStatus);
			Assert.Equal(280m, atCost.TotalPaidAmount);

			// The deposit's payment is reversed, so its balance falls below zero: a new at-cost fee (linked to the
			// deposit by the first move) gets no negative payment from it, neither by the next move nor when picked.
			IFeePayment paidIn = NewCore<IFeePayment>("Welririx.CDR.FeePayment");
			// Finds the 500 deposit payment by its amount so it can be reversed.
			paidIn.PaymentKey = Convert.ToInt32(User.UsersDefaultProvider.Scalar("SELECT APPAYKEY FROM [CDR].[APPAYMENT] WHERE PAYAMT = 500", null));
			Ok(app.ReversePayment(paidIn, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			// Adds a second ATC fee; from here Fee would find two ATC fees and throw, so the
			// newest is picked with Last below.
			Ok(app.AddFee(atCost.FeeType));
			Ok(app.ProcessNextState());
			Ok(app.ProcessNextState());
			var accounting = NewCore<Welririx.CDR.TemplateSetup>("Welririx.CDR.TemplateSetup");
			// An accounting template setup row is added before paying at-cost fees.
			accounting.PrimaryKey = CDRProductFamily.ACC;
			Ok(accounting.Add());
			Ok(app.PaySelectedAtCostFees(Applicant(app), List(Reload(app).Application.Fees.Cast<IFee>().Last(f => f.FeeCode == "ATC"))));
			// No payment with a negative amount was stored, either by the two moves or by the
			// payment of the picked fee.
			Assert.Equal(0L, User.UsersDefaultProvider.Scalar("SELECT COUNT(*) FROM [CDR].[APPAYMENT] WHERE PAYAMT < 0", null));
		}

		private IApplicant Applicant(ProjectApplication app)
		{
			IApplicant applicant = New<IApplicant>("Applicant");
			applicant.ProjectApplication = app;
			applicant.Contact = NewCore<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			Ok(applicant.Contact.Add());
			applicant.IsPrimaryApplicant = true;
			Ok(applicant.Add());
			return applicant;
		}

		/// <summary>
		/// Reads the overpayment balance of the stored application for the Project product family.
		/// </summary>
		private decimal Overpaid(ProjectApplication app)
		{
			decimal balance = 0m;
			Ok(Reload(app).Application.GetOverpaymentBalance(ref balance, CDRProductFamily.Project));
			return balance;
		}

		[Fact]
		public void Payments_OverpaymentMovesOnAndIsRefunded_PaymentsAreConfirmedReversedAndVoided()
		{
			var setup = NewCore<Welririx.CDR.TemplateSetup>("Welririx.CDR.TemplateSetup");
			setup.PrimaryKey = CDRProductFamily.Project;
			// With auto-confirm on, payments applied below are confirmed without a separate step.
			setup.SetDataValue("AUTOCONFIRMFLAG", "Y");
			Ok(setup.Add());
			_permitLib.SetDataValue("REFUNDFLAG", "Y");
			Ok(_permitLib.Update());
			ProjectApplication app = NewApp(), other = NewApp();
			IApplicant applicant = Applicant(app);
			IFeePayment taken = NewCore<IFeePayment>("Welririx.CDR.FeePayment");
			taken.PaymentAmount = 150m;
			// 150 against the 100 PERMIT: the fee is paid and 150 - 100 = 50 is left over.
			Ok(app.ApplyRegularPayments(applicant, List(taken), List(Fee(app, "PERMIT"))));
			Assert.Equal(FeeStatus.Paid, Fee(app, "PERMIT").FeeStatus);
			Assert.Equal(50m, Overpaid(app));

			// The whole 50 moves from app to other, leaving app at 0.
			Ok(app.TransferOverPayments(other, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			Assert.Equal(0m, Overpaid(app));
			Assert.Equal(50m, Overpaid(other));
			IRefundTransaction refund = NewCore<IRefundTransaction>("Welririx.CDR.RefundTransaction");
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			// The refund clears other's 50 overpayment.
			Ok(other.RefundOverpayments(ref refund, applicant, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction"), approval));
			Assert.Equal(0m, Overpaid(other));

			Ok(app.ReversePayment(taken, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction")));
			Assert.Equal(0m, Fee(app, "PERMIT").TotalPaidAmount);
			// Reversing the same payment again is refused with this code.
			Assert.Equal(3600012, app.ReversePayment(taken, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction")).Code);

			IFeePayment pending = Payment(app, 40m);
			pending.PaymentStatus = PaymentStatus.PendingDeposit;
			Ok(pending.Update());
			Ok(app.ConfirmPayment(pending));
			Assert.Equal(PaymentStatus.Confirmed, pending.PaymentStatus);
			Ok(app.VoidPayment(pending));
			Ok(pending.LoadByKey());
			// After confirm and void, the reloaded payment has no confirmed amount.
			Assert.Equal(0m, pending.AmountConfirmed);

			IFee permit = Fee(app, "PERMIT");
			// PERMIT has nothing paid after the reversal, so a refund is refused with this code.
			Assert.Equal(3600026, app.RefundFee(permit, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction"), approval).Code);
			Pay(app, permit, 100m);
			Ok(app.RefundFee(permit, NewCore<IFeeTransaction>("Welririx.CDR.FeeTransaction"), approval));
			// Once fully paid and refunded, the fee ends in the Deleted status.
			Assert.Equal(FeeStatus.Deleted, Fee(app, "PERMIT").FeeStatus);
		}

		[Fact]
		public void Cashiering_PaysTheFeesAndMovesTheApplication_UnpaidFeesAreListedWhereTheUserMayPay()
		{
			ProjectApplication app = NewApp(), other = NewApp(), third = NewApp();
			var contact = NewCore<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			Ok(contact.Add());
			IFeePayment taken = NewCore<IFeePayment>("Welririx.CDR.FeePayment");
			taken.PaymentAmount = 100m;
			// Without the project template setup (its cash budget number) nothing is posted.
			Assert.False(app.PostCashieringPayments(contact, List(taken), List(Fee(app, "PERMIT")), null).IsSuccess);
			Assert.NotEqual(PaymentStatus.Confirmed, taken.PaymentStatus);
			var setup = NewCore<Welririx.CDR.TemplateSetup>("Welririx.CDR.TemplateSetup");
			setup.PrimaryKey = CDRProductFamily.Project;
			Ok(setup.Add());
			// With the setup in place, the payment is confirmed and the paid PERMIT lets the
			// application move on to ISSUED.
			Ok(app.PostCashieringPayments(contact, List(taken), List(Fee(app, "PERMIT")), null));
			Assert.Equal(PaymentStatus.Confirmed, taken.PaymentStatus);
			Assert.Equal("ISSUED", Reload(app).ProcessState.Code);

			// The cashier's table: fee key, amount, product area, payment id, application key.
			DataTable paid = new DataTable();
			foreach (var c in new[] { ("Fee", typeof(int)), ("Amount", typeof(decimal)), ("Area", typeof(string)), ("Payment", typeof(int)), ("App", typeof(int)) })
				paid.Columns.Add(c.Item1, c.Item2);
			int permitKey = Fee(other, "PERMIT").ApplicationFeeKey;
			// Two rows, 60 + 40 = 100, pay other's whole PERMIT; both name payment 7, the key
			// under which the payment is added to the list below.
			paid.Rows.Add(permitKey, 60m, "CDR.Project", 7, other.ProjectApplicationKey);
			paid.Rows.Add(permitKey, 40m, "CDR.Project", 7, other.ProjectApplicationKey);
			ComponentList cashierPayments = new ComponentList();
			IFeePayment cashierPayment = NewCore<IFeePayment>("Welririx.CDR.FeePayment");
			cashierPayment.PaymentAmount = 100m;
			cashierPayments.Add(cashierPayment, "7");
			Ok(New<ProjectApplication>("ProjectApplication").PayCDRProjectFees(cashierPayments, paid, contact.ContactKey));
			Assert.Equal("ISSUED", Reload(other).ProcessState.Code);
			// The two rows add up to the fee exactly, so nothing is overpaid.
			Assert.Equal(0m, Overpaid(other));

			// The user may pay fees of BLD applications in review: only the third one still owes.
			AccessUser();
			// One path grants paying fees of BLD applications; the other grants paying at the
			// InReview status.
			foreach (string path in new[] { "CDR/Project/Application Types/BLD/Application/View Application/View Fees/Pay Fees",
				"CDR/Project/Status Codes/Application/View Application/View Fees/Pay Fees/Status/InReview" })
			{
				var item = NewCore<Welririx.Core.AccessControl.AccessItem>("Welririx.Core.AccessControl.AccessItem");
				item.ItemPath = path;
				Ok(item.Add());
				var right = NewCore<Welririx.Core.AccessControl.AccessRight>("Welririx.Core.AccessControl.AccessRight");
				// Grants each right to user key 2.
				right.UserKey = 2;
				right.AccessId = item.AccessId;
				Ok(right.Add());
			}
			IFeeCollection unpaid = NewCore<IFeeCollection>("Welririx.CDR.FeeCollection");
			Ok(New<ProjectApplication>("ProjectApplication").GetUnpaidFeesInterface(new Welririx.Core.Data.DBOperativeCollection(), new Welririx.Core.Data.DBOperativeCollection(), ref unpaid));
			// app and other were paid and moved to ISSUED, so only the third application's PERMIT
			// is listed as unpaid.
			Assert.Equal(new[] { Fee(third, "PERMIT").ApplicationFeeKey }, unpaid.Cast<IFee>().Select(f => f.ApplicationFeeKey));
		}

		[Fact]
		public void BillingAccountTransfer_RunsOnlyUnderTheBillingLicence()
		{
			Welririx.Core.AccessControl.AccessUser supervisor = AccessUser();
			ILogType logType = New<ILogType>("LogType");
			// The account change needs a log type under this code.
			logType.Code = "BillAcctTransferLogType";
			logType.Description = "Account change";
			Ok(logType.Add());
			ProjectApplication app = NewApp();
			Applicant(app);
			var account = NewCore<Welririx.Billing.Account>("Welririx.Billing.Account");
			Ok(account.Add());
			app.Application.Account = account.AccountKey;
			Ok(app.Application.Update());
			app = Reload(app);
			ISupervisorApproval approval = New<ISupervisorApproval>("SupervisorApproval");
			approval.Supervisor = supervisor;
			approval.Comments = "new holder";
			// Without the billing licence the call returns success but leaves the account
			// unchanged.
			Ok(app.ProcessBillingAccountTransfer(approval, BillingAccountChangeTransferType.TransferAllAccounts));
			Assert.Equal(account.AccountKey, Reload(app).Application.Account);

			ServerApplication.GrantServerLicenseForTest("CDR Billing");
			Ok(app.ProcessBillingAccountTransfer(approval, BillingAccountChangeTransferType.TransferAllAccounts));
			// With the licence granted the account is replaced, and exactly one approval is
			// stored, of type TrnsferAcct.
			Assert.NotEqual(account.AccountKey, Reload(app).Application.Account);
			ISupervisorApprovalCollection approvals = New<ISupervisorApprovalCollection>("SupervisorApprovalCollection");
			approvals.ProjectApplication = app.ProjectApplicationKey;
			Ok(approvals.Load());
			Assert.Equal(SupervisorOverType.TrnsferAcct, approvals.Cast<ISupervisorApproval>().Single().ApprovalType);
		}

		/// <summary>The signed-in user's record, with an employee.</summary>
		private Welririx.Core.AccessControl.AccessUser AccessUser()
		{
			// The access user is stored with an employee record, so one is added first.
			var employee = NewCore<Welririx.Resources.IEmployee>("Welririx.Resources.Employee");
			employee.EmployeeID = "E1";
			Ok(employee.Add());
			var user = NewCore<Welririx.Core.AccessControl.AccessUser>("Welririx.Core.AccessControl.AccessUser");
			// Uses the signed-in user's name so the record matches the current session.
			user.UserName = User.UserName;
			user.Employee = employee;
			Ok(user.Add());
			return user;
		}
	}
}
