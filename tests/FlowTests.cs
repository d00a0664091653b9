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
	/// <summary>Workflow and fees (issue 6): next process state, status-check report, next-state batch, fees, payments.
	/// BLD applications start at INTAKE, move on to REVIEW (its PERMIT fee 2.50 x 40 is added there, and REVIEW holds
	/// while that fee is queued) and then to ISSUED, the completed state.</summary>
	public class FlowTests : Server
	{
		private readonly IApplicationType _type;
		private readonly ApplicationProcessState _intake, _review, _issued;
		private readonly Welririx.CDR.FeeType _permitLib;
		private readonly FeeType _permit;
		private Welririx.CDR.FeeTypeVersion _version, _permitVersion;

		public FlowTests()
		{
			_type = NewApplicationType("BLD", "BP");
			_issued = State("ISSUED", null, Status("Issued"), s => { s.IsCompletedProcessState = true; s.ApplicationStatusDateType = ProjectApplicationStatusDate.ApprovedDate; });
			_review = State("REVIEW", _issued, Status("InReview"), s => s.ApplicationStatusDateType = ProjectApplicationStatusDate.ApplicationDate);
			_intake = State("INTAKE", _review, null, s => s.IsInitialProcessState = true);
			_permitLib = Library("PERMIT", 2.5, 40);
			_permitVersion = _version;
			_permit = FeeOf(_permitLib, _review);
			ProcessStateStatusCheck check = Check(_review, ProjectProcessStateCheckType.Unpaid_fees_required);
			ProcessStateFeeStatusCheck feeCheck = New<ProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
			feeCheck.ProcessStateStatusCheck = check;
			feeCheck.FeeType = _permit;
			feeCheck.FeeStatus = FeeStatus.Queued;
			Ok(feeCheck.Add());
		}

		private static void Ok(Result r) { Assert.True(r.IsSuccess, r.ToString()); }

		private IProjectStatusCode Status(string code)
		{
			IProjectStatusCode s = New<IProjectStatusCode>("ProjectStatusCode");
			s.Code = code;
			s.Description = code;
			Ok(s.Add());
			return s;
		}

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

		private T NewCore<T>(string moniker) where T : class { return (T)ServerApplication.NewComponent(moniker, null, User); }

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
			for (int i = 0; i < columns.Length; i += 2) lib.SetDataValue((string)columns[i], columns[i + 1]);
			Ok(lib.Add());
			var version = _version = NewCore<Welririx.CDR.FeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
			version.SetDataValue("FEETYPEKEY", lib.FeeTypeKey);
			version.SetDataValue("VALUE", value);
			version.SetDataValue("QUANTITY", quantity);
			Ok(version.Add());
			return lib;
		}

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

		private ProjectApplication NewApp() { return (ProjectApplication)NewApplication(_type); }

		private ProjectApplication Reload(ProjectApplication app)
		{
			ProjectApplication fresh = New<ProjectApplication>("ProjectApplication");
			fresh.ProjectApplicationKey = app.ProjectApplicationKey;
			Ok(fresh.LoadByKey());
			return fresh;
		}

		private IFee Fee(ProjectApplication app, string code)
		{
			IFee fee = Reload(app).Application.Fees.Cast<IFee>().Single(f => f.FeeCode == code);
			return fee;
		}

		/// <summary>A payment of AMOUNT for APP, already confirmed.</summary>
		private IFeePayment Payment(ProjectApplication app, decimal amount)
		{
			IFeePayment p = NewCore<IFeePayment>("Welririx.CDR.FeePayment");
			p.Application.ApplicationKey = app.Application.ApplicationKey;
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
			ComponentList fees = List(fee), payments = List(Payment(app, amount));
			Ok(app.PayFees(ref fees, ref payments));
		}

		[Fact]
		public void NextState_MovesAsFarAsTheChecksAllow_LogsAndStampsEachMove()
		{
			ProjectApplication app = NewApp();
			Assert.Equal("REVIEW", app.ProcessState.Code);
			Assert.Equal("InReview", app.ProjectApplicationStatus.Code);
			Assert.NotEqual(DateTime.MinValue, app.ApplicationDateTime);
			IFee permit = Fee(app, "PERMIT");
			Assert.Equal(100m, permit.TotalAmount);
			Assert.Equal(FeeStatus.Queued, permit.FeeStatus);

			Ok(app.ProcessNextState());
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);

			Pay(app, permit, 100m);
			Ok(app.ProcessNextState());
			ProjectApplication stored = Reload(app);
			Assert.Equal("ISSUED", stored.ProcessState.Code);
			Assert.Equal("Issued", stored.ProjectApplicationStatus.Code);
			Assert.NotEqual(DateTime.MinValue, stored.ApprovedDateTime);
			Assert.Equal(new[] { "INTAKE", "REVIEW", "ISSUED" }, stored.StatusLog.Cast<IStatusLog>().Select(l => l.ProcessState.Code));
		}

		[Fact]
		public void NextState_AnExplicitStepWaitsForTheChecks_TheSupervisorOverrideDoesNot()
		{
			ProjectApplication app = NewApp();
			Ok(app.ProcessNextState("ISSUED", true, true));
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);

			ISupervisorApproval noOne = New<ISupervisorApproval>("SupervisorApproval");
			noOne.Supervisor.UserName = " ";
			Assert.Equal(3592998, app.ProcessNextState(noOne).Code);
			Assert.Equal("REVIEW", Reload(app).ProcessState.Code);

			ISupervisorApproval boss = New<ISupervisorApproval>("SupervisorApproval");
			boss.Supervisor.UserName = "boss";
			Ok(boss.Supervisor.Add());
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
			Assert.Equal("ISSUED", NewApp().ProcessState.Code);

			formula.Formula = "'NOPE'";
			Ok(formula.Update());
			ProjectApplication app = NewApp();
			Assert.Equal("REVIEW", app.ProcessState.Code);
			Assert.Equal(new[] { "INTAKE", "REVIEW" }, app.StatusLog.Cast<IStatusLog>().Select(l => l.ProcessState.Code));
		}

		[Fact]
		public void StatusChecks_OfANamedStateAreTheChecksOfThatState()
		{
			// SGN applications stay at FILED (no next state); CHECKED holds while its formula answers true.
			IApplicationType sign = NewApplicationType("SGN");
			State("FILED", null, null, s => s.IsInitialProcessState = true, sign);
			Check(State("CHECKED", null, null, null, sign), ProjectProcessStateCheckType.Conditions_required, Formula("true"));
			ProjectApplication app = (ProjectApplication)NewApplication(sign);
			Assert.Equal("FILED", app.ProcessState.Code);
			Assert.False(app.CheckApplicationStatus(new ArrayList()));
			Assert.True(app.CheckApplicationStatus("CHECKED", new ArrayList()));
			Assert.False(app.CheckApplicationStatus("FILED", new ArrayList()));
		}

		[Fact]
		public void Report_ListsEachCheckWithItsOutcome()
		{
			DataTable report = new DataTable();
			Assert.True(NewApp().CheckApplicationStatus(true, ref report, new ArrayList()));
			string[] rows = report.Rows.Cast<DataRow>().Select(r => r["gcStatus"] + "/" + r["gcType"] + "/" + r["gcItemStatus"]).ToArray();
			Assert.Equal(new[] { "Pending/Fee/Queued", "Pending/Fee/Pending", "Passed//" }, rows);

			IApplicationType plain = NewApplicationType("PLN");
			State("OPEN", null, null, s => s.IsInitialProcessState = true, plain);
			report = new DataTable();
			Assert.False(((ProjectApplication)NewApplication(plain)).CheckApplicationStatus(true, ref report, new ArrayList()));
			Assert.Equal("NoChecks", report.Rows[0]["gcItemDescription"]);
		}

		[Fact]
		public void Batch_MovesEveryCommitGroup_AndLogsTheApplicationsThatFail()
		{
			AccessUser();
			// The first application sits in a state of another type: its step fails and is logged.
			ProjectApplication lost = NewApp();
			lost.ProcessState = State("PX", null, null, null, NewApplicationType("PLN"));
			Assert.Equal(3592985, lost.Update().Code);
			ProjectApplication[] ready = { NewApp(), NewApp(), NewApp() };
			ProjectApplication waiting = NewApp(), expired = NewApp();
			expired.ExpireDateTime = DateTime.Now.AddDays(-1);
			Ok(expired.Update());
			// Their fees are paid outside the application, so nothing has moved them on yet.
			foreach (ProjectApplication app in ready.Append(expired))
			{
				IFee permit = Fee(app, "PERMIT");
				permit.FeeStatus = FeeStatus.Paid;
				Ok(permit.Update());
			}

			var task = new WelririxBatchTask("7", "1");
			task.Condition = "<ProjectApplicationNextStateBatchConfig><nNumOfRecsToCommit>2</nNumOfRecsToCommit>" +
				"<ApplicationType>" + _type.ApplicationTypeKey + "</ApplicationType></ProjectApplicationNextStateBatchConfig>";
			Ok(New<ProjectApplication>("ProjectApplication").Run(task));

			Assert.All(ready, app => Assert.Equal("ISSUED", Reload(app).ProcessState.Code));
			Assert.Equal("REVIEW", Reload(waiting).ProcessState.Code);
			Assert.Equal("REVIEW", Reload(expired).ProcessState.Code);
			Assert.Equal("PX", Reload(lost).ProcessState.Code);
			Assert.Equal(1L, User.UsersDefaultProvider.Scalar("SELECT COUNT(*) FROM [CORE_BATCH].[TASKLOG] WHERE SCHEDULEKEY = 7 AND STATUS = 'Error'", null));
		}

		[Fact]
		public void Fees_AreAddedWaivedAndRecalculated_FromTheirFeeTypes()
		{
			FeeType plan = FeeOf(Library("PLAN", 50, 1, "WAIVABLEFLAG", "Y", "JOBESTFLAG", "Y"), null);
			ProjectApplication app = NewApp();
			Ok(app.AddFee(plan.FeeTypeKey));
			Assert.False(app.AddFee(99).IsSuccess);
			IFee byHand = NewCore<IFee>("Welririx.CDR.Fee");
			byHand.FeeDescription = "PLAN fee";
			byHand.TotalAmount = 75m;
			Ok(app.AddFee(byHand, "PLAN"));
			IFee unknown = NewCore<IFee>("Welririx.CDR.Fee");
			unknown.FeeDescription = "No such fee";
			Assert.Equal(3592994, app.AddFee(unknown, "NOPE").Code);
			Assert.Equal(new[] { 100m, 50m, 75m }, Reload(app).Application.Fees.Cast<IFee>().Select(f => f.TotalAmount));
			Assert.Equal(3, app.CheckFeeStatus());

			int permitKey = Fee(app, "PERMIT").ApplicationFeeKey, planKey = byHand.ApplicationFeeKey;
			Assert.Equal(3600025, app.WaiveFees(new ArrayList { permitKey }, "no").Code);
			Ok(app.WaiveFees(new ArrayList { planKey }, "courtesy"));
			DataTable ignore = new DataTable();
			Assert.Equal(1, app.CheckFeeStatus(plan.FeeTypeKey, FeeStatus.Waived, false, ref ignore));

			_permitVersion.SetDataValue("VALUE", 3.0);
			Ok(_permitVersion.Update());
			Ok(app.RecalculateFees(new ArrayList { permitKey }));
			Assert.Equal(120m, Fee(app, "PERMIT").TotalAmount);
			Formula("false", typeof(ProjectApplication).FullName, "AfterRecalculateFees");
			Assert.Equal(2080, app.RecalculateFees(new ArrayList { permitKey }).Code);

			ProjectApplication estimate = New<ProjectApplication>("ProjectApplication");
			estimate.ApplicationType = _type;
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
			_version.SetDataValue("QTYCALCTYPE", (int)CDRFeeQuantityCalcType.Formula);
			_version.SetDataValue("QTYFRMLA", Formula("3.5").HandlerKey);
			Ok(_version.Update());
			ProjectApplication app = NewApp();
			IFee deposit = Fee(app, "DEP"), atCost = Fee(app, "ATC");
			Assert.Equal(deposit.ApplicationFeeKey, atCost.InitialDepositFee.ApplicationFeeKey);
			Assert.Single(Reload(app).DepositAccounts);
			Assert.Empty(Reload(app).NonzeroDepositAccounts);

			// The inspection hours (3.5 by formula) make the at-cost fee 280; the paid-in deposit pays it.
			Ok(app.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection));
			Assert.Equal(280m, Fee(app, "ATC").TotalAmount);
			Pay(app, deposit, 500m);
			Assert.Single(Reload(app).NonzeroDepositAccounts);
			Ok(app.ProcessNextState());
			atCost = Fee(app, "ATC");
			Assert.Equal(FeeStatus.Paid, atCost.FeeStatus);
			Assert.Equal(280m, atCost.TotalPaidAmount);
		}

		private void AccessUser()
		{
			var user = NewCore<Welririx.Core.AccessControl.AccessUser>("Welririx.Core.AccessControl.AccessUser");
			user.UserName = User.UserName;
			Ok(user.Add());
		}
	}
}
