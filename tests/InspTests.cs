/*
 * xUnit tests that drive the project inspection components end to end: numbering and relevance,
 * detail and violation handling, scheduling, inspector assignment, result recording with
 * reinspections and fees, attachments and map output. The constructor builds a fixture of two
 * employees, a login tied to one of them, one application type with two inspection types, and one
 * application. The helpers create components by moniker and assert that each add succeeds, so a
 * failing setup stops the test with the returned result text. Most checks reload an inspection by
 * key with Load, so they see the stored state rather than the in-memory object.
 */
using System;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;
using Xunit;
using EventHandler = Welririx.Core.EventHandler;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Inspections, scheduling, assignment, results, code violations, details, attachments, map display.</summary>
	public class InspTests : Server
	{
		/// <summary>
		/// xUnit builds a new class instance for each test, so these fields are rebuilt by the
		/// constructor every time and no test sees another test's fixture objects.
		/// </summary>
		private readonly IEmployee me, smith;
		private readonly IApplicationType type;
		private readonly InspectionType frame, final;
		private readonly ProjectApplication app;

		public InspTests()
		{
			// BJONES is the employee behind the tester login below, so every "BY" stamp the tests
			// check (scheduled, taken, result) is expected to read BJONES; JSMITH is only used as
			// an inspector.
			me = Employee("BJONES");
			smith = Employee("JSMITH");
			// The access user links the login name to the employee me; without this link the
			// user-stamping assertions in the scheduling and result tests would have no employee
			// to compare.
			var user = (Welririx.Core.AccessControl.AccessUser)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessUser", null, User);
			user.UserName = "tester";
			user.Employee = me;
			Assert.True(user.Add().IsSuccess);
			type = NewApplicationType("BLD");
			frame = Type(type, "FRAME");
			final = Type(type, "FINAL");
			app = (ProjectApplication)NewApplication(type);
		}

		/// <summary>
		/// Shared factory: creates the component from its moniker for the test user, lets the
		/// caller fill fields, then adds it and fails the test with the result's text if the add is
		/// not a success.
		/// </summary>
		private T Added<T>(string moniker, Action<T> set) where T : class, IComponent
		{
			T item = (T)ServerApplication.NewComponent(moniker, null, User);
			set(item);
			Result r = item.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return item;
		}

		private IEmployee Employee(string id) { return Added<IEmployee>("Welririx.Resources.Employee", e => e.EmployeeID = id); }
		private EventHandler Formula(string text) { return Added<EventHandler>("Welririx.Core.EventHandler", f => f.Formula = text); }
		/// <summary>
		/// The description is just the lower-cased code, e.g. "FRAME" gives "frame", so every type
		/// also has a description.
		/// </summary>
		private InspectionType Type(IApplicationType of, string code) { return Added<InspectionType>("Welririx.CDR.Project.InspectionType", t => { t.ApplicationType = of; t.Code = code; t.Description = code.ToLower(); }); }
		private CodeViolation Violation(string code) { return Added<CodeViolation>("Welririx.CDR.Project.CodeViolation", c => { c.Code = code; c.Description = code; }); }
		private CodeViolationStatus Status(string code) { return Added<CodeViolationStatus>("Welririx.CDR.Project.CodeViolationStatus", c => { c.Code = code; c.Description = code; }); }

		/// <summary>
		/// The auto-compliance status is only assigned when one is passed, so result codes made
		/// without it leave that property unset; the comply test relies on this to provoke its
		/// first refusal.
		/// </summary>
		private InspectionResult ResultCode(string code, ProjectInspectionResultAction action, CodeViolationStatus auto = null, bool partial = false)
		{
			return Added<InspectionResult>("Welririx.CDR.Project.InspectionResult", r => { r.Code = code; r.Description = code; r.ResultAction = action; r.CheckForPartial = partial; if (auto != null) r.AutoComplianceCodeViolationStatus = auto; });
		}

		/// <summary>An inspection added through the application (numbered, relevant).</summary>
		private Inspection Insp(InspectionType of, string location = "North")
		{
			// Goes through app.AddInspection rather than Inspection.Add, so the inspection gets
			// its per-type-and-location number and relevance from the application.
			Inspection i = New<Inspection>("Inspection");
			i.InspectionType = of;
			i.Location = location;
			Result r = app.AddInspection(i);
			Assert.True(r.IsSuccess, r.ToString());
			return i;
		}

		/// <summary>
		/// Reads a fresh copy by key so assertions see what was stored, not what the caller's
		/// object still holds in memory.
		/// </summary>
		private Inspection Load(int key)
		{
			Inspection i = New<Inspection>("Inspection");
			i.InspectionKey = key;
			Assert.True(i.LoadByKey().IsSuccess);
			return i;
		}

		private InspectionCodeViolation Cited(Inspection on, CodeViolation code, string location)
		{
			InspectionCodeViolation v = New<InspectionCodeViolation>("InspectionCodeViolation");
			v.CodeViolation = code;
			v.Location = location;
			Result r = on.AddInspectionCodeViolation(v);
			Assert.True(r.IsSuccess, r.ToString());
			return v;
		}

		[Fact]
		public void ApplicationNumbersInspectionsByTypeAndLocationAndPromotesOnDelete()
		{
			// Two FRAME inspections at North and one at South, each added through the application.
			Inspection first = Insp(frame), second = Insp(frame), other = Insp(frame, "South");
			// Numbers count per type and location: North gives 1 then 2, South starts again at 1.
			Assert.Equal(new short[] { 1, 2, 1 }, new[] { first, second, other }.Select(i => Load(i.InspectionKey).InspectionTypeNumber).ToArray());
			// Only the newest inspection of a type and location is relevant, so adding the second
			// North one makes the first irrelevant.
			Assert.False(Load(first.InspectionKey).IsRelevantInspection);
			Assert.True(Load(second.InspectionKey).IsRelevantInspection);
			DataTable status = new DataTable();
			// The status table is passed by reference and is given seven unnamed columns before
			// the call.
			for (int c = 0; c < 7; c++) status.Columns.Add();
			// The expected 2 matches the two relevant inspections at this point, the second North
			// one and the South one.
			Assert.Equal(2, app.CheckInspectionStatus("", "", ref status));
			second.InspectionResult = ResultCode("OK", ProjectInspectionResultAction.Comply);
			Assert.True(second.Update().IsSuccess);
			// The application's collection is reloaded so the result count reads the stored result
			// just set on second.
			app.Inspections.Load();
			Assert.Equal(1u, app.GetRelevantInspectionResultCount("OK"));

			// Deleting the relevant North inspection makes the remaining North one relevant again.
			Assert.True(app.DeleteInspection(second).IsSuccess);
			Assert.True(Load(first.InspectionKey).IsRelevantInspection);
			Assert.True(app.DeleteInspections().IsSuccess);
			// A fresh collection is loaded from storage to prove that DeleteInspections left no
			// rows, not just an empty in-memory list.
			InspectionCollection left = New<InspectionCollection>("InspectionCollection");
			left.Load();
			Assert.Empty(left);
		}

		[Fact]
		public void AddRecomputesFlagsAndAddsTheDetailsWhoseConditionAllows()
		{
			Added<InspectionDetailType>("Welririx.CDR.Project.InspectionDetailType", d => { d.InspectionType = frame; d.Description = "kept"; });
			// A detail type whose add-on formula is "false" must not be added.
			Added<InspectionDetailType>("Welririx.CDR.Project.InspectionDetailType", d => { d.InspectionType = frame; d.Description = "refused"; d.AddOnConditionFormula = Formula("false"); });
			// An expire date in the past keeps this detail type off new inspections.
			Added<InspectionDetailType>("Welririx.CDR.Project.InspectionDetailType", d => { d.InspectionType = frame; d.Description = "expired"; d.ExpireDate = new DateTime(2020, 1, 1); });
			Inspection i = New<Inspection>("Inspection");
			i.ProjectApplication = app;
			i.InspectionType = frame;
			i.AssignedTo = smith;
			i.ScheduledDateTime = new DateTime(2030, 5, 1, 9, 0, 0);
			// IsAssigned is set false on purpose: the add recomputes it from AssignedTo, and
			// IsScheduled from ScheduledDateTime, as the next assertions expect.
			i.IsAssigned = false;
			Assert.True(i.AddWithDtls().IsSuccess);
			Inspection back = Load(i.InspectionKey);
			Assert.True(back.IsAssigned && back.IsScheduled);
			// Of the three detail types only the one with no formula and no expiry becomes a
			// detail.
			Assert.Equal("kept", ((InspectionDetailType)((InspectionDetail)Assert.Single(back.InspectionDetails)).InspectionDetailType).Description);

			// DateTime.MinValue counts as no schedule, so the update clears IsScheduled.
			back.ScheduledDateTime = DateTime.MinValue;
			Assert.True(back.Update().IsSuccess);
			Assert.False(Load(i.InspectionKey).IsScheduled);
		}

		[Fact]
		public void AddRefusesAMissingTypeOrOneOfAnotherApplicationTypeAndLeavesThatTypeAlone()
		{
			Inspection noType = New<Inspection>("Inspection");
			noType.ProjectApplication = app;
			// With no inspection type set, the add returns code 3607002.
			Assert.Equal(3607002, noType.Add().Code);

			IApplicationType planning = NewApplicationType("PLN");
			InspectionType site = Type(planning, "SITE");
			Inspection wrong = New<Inspection>("Inspection");
			wrong.ProjectApplication = app;
			wrong.InspectionType = site;
			Result r = wrong.Add();
			// The refusal for a type from another application type is one entry among the result's
			// errors, so the test searches the list for 3607999 instead of reading the top code.
			Assert.Contains(r, e => e.Code == 3607999);
			// The failed add must not repoint the foreign type at this application type; its key
			// still matches PLN.
			Assert.Equal(((ApplicationType)planning).ApplicationTypeKey, site.ApplicationType.ApplicationTypeKey);
		}

		[Fact]
		public void DataValidationWantsTheCompletionOnOrAfterTheStart()
		{
			Inspection i = New<Inspection>("Inspection");
			i.StartDateTime = new DateTime(2030, 5, 1, 10, 0, 0);
			i.CompletedDateTime = new DateTime(2030, 5, 1, 9, 0, 0);
			Assert.Equal(3607998, i.DataValidation().Code);
			i.CompletedDateTime = i.StartDateTime;
			Assert.True(i.DataValidation().IsSuccess);
		}

		[Fact]
		public void ProcessStateInspectionsAndInspectionsByCodeAreAddedToTheApplication()
		{
			// A process state FOUND on the application type is the trigger that FINAL and SOIL are
			// attached to.
			var state = Added<ApplicationProcessState>("Welririx.CDR.Project.ApplicationProcessState", s => { s.ApplicationType = type; s.Code = "FOUND"; });
			final.AddOnProcessState = state;
			Assert.True(final.Update().IsSuccess);
			InspectionType soil = Type(type, "SOIL");
			soil.AddOnProcessState = state;
			// SOIL shares the process state but its condition formula is "false", so it must be
			// skipped.
			soil.AddOnConditionFormula = Formula("false");
			Assert.True(soil.Update().IsSuccess);

			// Adds the inspections tied to FOUND, then one more by type code; nothing is checked
			// until the application is updated with recursive collection processing.
			Assert.True(app.AddProcessStateInspections("FOUND").IsSuccess);
			Assert.True(app.AddInspection("FRAME").IsSuccess);
			app.ProcessCollectionsRecursively = true;
			Assert.True(app.Update().IsSuccess);
			InspectionCollection all = New<InspectionCollection>("InspectionCollection");
			all.Load();
			// Exactly FINAL and FRAME are stored, sorted for comparison; SOIL is absent because of
			// its formula.
			Assert.Equal(new[] { "FINAL", "FRAME" }, all.Cast<Inspection>().Select(i => i.InspectionType.Code).OrderBy(c => c).ToArray());
			// Inspections added these ways are marked computer-generated, relevant and numbered 1.
			Assert.All(all.Cast<Inspection>(), i => Assert.True(i.IsComputerGenerated && i.IsRelevantInspection && i.InspectionTypeNumber == 1));
		}

		[Fact]
		public void DeleteRemovesTheAttachmentsFirst()
		{
			Inspection i = Insp(frame);
			// Two separate attachments, each linked to the inspection through its own
			// InspectionAttachment.
			foreach (var att in new[] { 0, 1 }.Select(_ => Added<Welririx.Core.Attachments.Attachment>("Welririx.Core.Attachments.Attachment", a => { })))
				Added<InspectionAttachment>("Welririx.CDR.Project.InspectionAttachment", a => { a.Attachment = att; a.Inspection = i; });
			Assert.Equal(2, i.InspectionAttachments.Count);
			// Deleting the inspection removes both links too; the fresh collection load checks
			// none remain.
			Assert.True(i.Delete().IsSuccess);
			InspectionAttachmentCollection left = New<InspectionAttachmentCollection>("InspectionAttachmentCollection");
			left.Load();
			Assert.Empty(left);
		}

		[Fact]
		public void ScheduleAndCallInStampTheUserAndTheApplication()
		{
			Inspection i = Insp(frame);
			// One second earlier leaves room for clock resolution when comparing the application's
			// last-activity stamp.
			DateTime before = DateTime.Now.AddSeconds(-1);
			Assert.True(i.ScheduleInspection(new DateTime(2030, 5, 2, 8, 30, 0)).IsSuccess);
			Inspection back = Load(i.InspectionKey);
			// The scheduler stamp is the logged-in user's employee, BJONES.
			Assert.Equal((true, "BJONES"), (back.IsScheduled, back.ScheduledBy.EmployeeID));
			Assert.True(back.ProjectApplication.LastActivityDateTime >= before);

			// Recording the call date stamps TakenBy with the same employee, as checked after the
			// reload below.
			Assert.True(i.SetCallDate(new DateTime(2030, 5, 1, 14, 0, 0)).IsSuccess);
			var am = Added<TimePreference>("Welririx.CDR.Project.TimePreference", t => { t.Code = "AM"; t.Description = "Morning"; });
			Assert.True(i.SetTimePreference(am).IsSuccess);
			Assert.True(i.SetComments("Gate 12").IsSuccess);
			back = Load(i.InspectionKey);
			Assert.Equal(("BJONES", "AM", "Gate 12"), (back.TakenBy.EmployeeID, back.TimePreference.Code, back.Comments));

			// Scheduling with DateTime.MinValue unschedules the inspection.
			Assert.True(i.ScheduleInspection(DateTime.MinValue).IsSuccess);
			Assert.False(Load(i.InspectionKey).IsScheduled);
		}

		[Fact]
		public void ScheduleIsRefusedByItsAgencyEventAndItsConditionFormula()
		{
			Inspection i = Insp(final);
			// An agency event handler registered on the Inspection class for
			// BeforeScheduleInspection with formula "false" blocks scheduling, and nothing is
			// stored.
			Added<EventHandler>("Welririx.Core.EventHandler", e => { e.ClassName = typeof(Inspection).FullName; e.EventName = "BeforeScheduleInspection"; e.Formula = "false"; });
			Assert.False(i.ScheduleInspection(new DateTime(2030, 5, 2)).IsSuccess);
			Assert.False(Load(i.InspectionKey).IsScheduled);

			// With no schedule condition formula on the type, the check succeeds.
			Assert.True(i.CheckScheduleCondition().IsSuccess);
			final.ScheduleConditionFormula = Formula("false");
			Assert.True(final.Update().IsSuccess);
			// A fresh load is used so the inspection sees the type's new "false" formula; the
			// refusal code is 3607992.
			Assert.Equal(3607992, Load(i.InspectionKey).CheckScheduleCondition().Code);
		}

		[Fact]
		public void InspectorsAreAssignedDirectlyOrByTheirAreaGroup()
		{
			Inspection i = Insp(frame);
			Assert.True(i.AssignInspector(smith).IsSuccess);
			Assert.True(Load(i.InspectionKey).IsAssigned);
			// Assigning null clears the assignment and IsAssigned.
			Assert.True(i.AssignInspector(null).IsSuccess);
			Assert.False(Load(i.InspectionKey).IsAssigned);
			var stranger = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
			stranger.EmployeeID = "NOBODY";
			// An employee that was never added is refused with 3607006.
			Assert.Equal(3607006, i.AssignInspector(stranger).Code);

			// The group AREA maps applications through the property path Inspections.Location, so
			// an inspection's location picks the area.
			var grp = Added<ProjectInspectionAssignmentGroup>("Welririx.CDR.Project.ProjectInspectionAssignmentGroup", g => { g.AssignmentGroup = "AREA"; g.ObjectModel = typeof(ProjectApplication).FullName; g.Property = "Inspections.Location"; });
			Added<ProjectInspectionAssignment>("Welririx.CDR.Project.ProjectInspectionAssignment", a => { a.ProjectType = type; a.InspectionType = frame; a.AssignmentGroup = grp; a.AssignmentArea = "South"; a.Inspector = smith; });
			// The formula returns the group name 'AREA', which ties FRAME inspections to that
			// group.
			frame.AssignmentGroupFormula = Formula("'AREA'");
			Assert.True(frame.Update().IsSuccess);
			Inspection south = Insp(frame, "South");
			// A South inspection matches the assignment row and is given JSMITH on add.
			Assert.Equal(("JSMITH", true), (Load(south.InspectionKey).AssignedTo.EmployeeID, south.IsAssigned));
			// No row exists for East, so that inspection stays unassigned.
			Assert.False(Insp(frame, "East").IsAssigned);
		}

		[Fact]
		public void ComplyClosesTheOpenViolationsAndNeedsAnAutoStatusAndAFreshCode()
		{
			CodeViolationStatus closed = Status("CLOSED");
			CodeViolation rail = Violation("CV1");
			Inspection i = Insp(frame);
			Cited(i, rail, "Stair");
			Cited(i, rail, "Hall");
			i.InspectionResult = ResultCode("OK", ProjectInspectionResultAction.Comply);
			// A Comply result without an auto-compliance status is refused with 3607993.
			Assert.Equal(3607993, i.RecordInspectionResult("OK").Code);
			i.InspectionResult = ResultCode("FAIL", ProjectInspectionResultAction.Reinspection);
			// With the result set to FAIL but the code argument "OK", the call returns 3607994,
			// and both violations stay open.
			Assert.Equal(3607994, i.RecordInspectionResult("OK").Code);
			Assert.Equal(2u, Load(i.InspectionKey).GetOpenCodeViolationCount());

			i.InspectionResult = ResultCode("PASS", ProjectInspectionResultAction.Comply, closed);
			i.CompletedDateTime = new DateTime(2030, 5, 3, 11, 0, 0);
			// Once the result has an auto status, recording it closes every open violation.
			Assert.True(i.RecordInspectionResult("PASS").IsSuccess);
			Inspection back = Load(i.InspectionKey);
			Assert.Equal("PASS", back.InspectionResult.Code);
			// Each cited violation gets the auto status CLOSED and the inspection's completed time
			// as its status date.
			Assert.All(back.InspectionCodeViolations.Cast<InspectionCodeViolation>(), v => Assert.Equal(("CLOSED", i.CompletedDateTime), (v.ViolationStatus.Code, v.StatusDateTime)));
		}

		[Fact]
		public void AReinspectionResultAddsTheNextInspectionWithTheOpenViolations()
		{
			// A status with code Transfer must exist; the failed inspection's open violation is
			// moved to it.
			Status("Transfer");
			Inspection i = Insp(frame);
			Cited(i, Violation("CV1"), "Roof");
			i.InspectionResult = ResultCode("FAIL", ProjectInspectionResultAction.Reinspection);
			// The parameterless overload records the result already set on the inspection.
			Result r = i.RecordInspectionResult();
			Assert.True(r.IsSuccess, r.ToString());

			Inspection back = Load(i.InspectionKey);
			// The result is stamped with the user's employee, and the failed inspection stops
			// being relevant once the reinspection exists.
			Assert.Equal(("FAIL", "BJONES", false), (back.InspectionResult.Code, back.ResultBy.EmployeeID, back.IsRelevantInspection));
			Assert.Equal("Transfer", ((InspectionCodeViolation)Assert.Single(back.InspectionCodeViolations)).ViolationStatus.Code);
			IInspection re;
			// The collection is cleared before loading so the newly added reinspection is read
			// from storage.
			app.Inspections.Clear();
			app.Inspections.Load();
			app.GetRelevantInspection("North", frame.InspectionTypeKey, out re);
			// The reinspection is number 2 for FRAME at North and is flagged as generated from a
			// result.
			Assert.Equal((short)2, re.InspectionTypeNumber);
			Assert.True(re.IsGeneratedBasedOnResult);
			var copy = (InspectionCodeViolation)Assert.Single(re.InspectionCodeViolations);
			// The open violation is copied to the reinspection with its code and location, and
			// counts as open there.
			Assert.Equal(("CV1", "Roof", 1u), (copy.CodeViolation.Code, copy.Location, re.GetOpenCodeViolationCount()));
		}

		[Fact]
		public void AReinspectionRefusedItsScheduleIsStillAddedUnscheduled()
		{
			// The FINAL type refuses every schedule, which the reinspection below will meet.
			final.ScheduleConditionFormula = Formula("false");
			Assert.True(final.Update().IsSuccess);
			Inspection i = Insp(final);
			Inspection given = New<Inspection>("Inspection");
			given.InspectedBy = smith;
			given.StartDateTime = new DateTime(2030, 5, 3, 9, 0, 0);
			given.CompletedDateTime = new DateTime(2030, 5, 3, 10, 0, 0);
			given.InspectionHours = 1.5;
			given.InspectionResult = ResultCode("FAIL", ProjectInspectionResultAction.Reinspection);
			// Template for the next inspection; its requested schedule date is expected to be
			// dropped.
			Inspection re = New<Inspection>("Inspection");
			re.ScheduledDateTime = new DateTime(2030, 5, 10, 9, 0, 0);

			// The refusal code 3607992 comes back, yet the given values are still saved on the
			// original inspection.
			Result r = i.RecordInspectionResult(given, null, re, false, true);
			Assert.Equal(3607992, r.Code);
			Inspection back = Load(i.InspectionKey);
			Assert.Equal(("FAIL", "JSMITH", 1.5), (back.InspectionResult.Code, back.InspectedBy.EmployeeID, back.InspectionHours));
			Inspection added = Load(re.InspectionKey);
			// The reinspection is still added as number 2 but unscheduled, with ScheduledDateTime
			// left at MinValue.
			Assert.Equal(((short)2, false, DateTime.MinValue), (added.InspectionTypeNumber, added.IsScheduled, added.ScheduledDateTime));
		}

		[Fact]
		public void APartialResultAddsTheMaximumInspectionFeeWhenItsFormulaSaysSo()
		{
			// A library fee type REINSP with a version valued 75, wrapped by a project fee type
			// for this application type, serves as the maximum-inspection fee.
			var lib = Added<Welririx.CDR.FeeType>("Welririx.CDR.FeeType", f => { f.FeeCode = "REINSP"; f.FeeDescription = "Reinspection"; f.CDRProductFamily = CDRProductFamily.Project; });
			Added<Welririx.CDR.FeeTypeVersion>("Welririx.CDR.FeeTypeVersion", v => { v.SetDataValue("FEETYPEKEY", lib.FeeTypeKey); v.SetDataValue("VALUE", 75.0); });
			var fee = Added<FeeType>("Welririx.CDR.Project.FeeType", f => { f.ApplicationType = type; f.FeeLibraryType = lib; });
			frame.MaximumInspectionFee = fee;
			final.MaximumInspectionFee = fee;
			// Both types share the fee, but only FRAME's formula returns true, so only it may
			// charge.
			frame.MaximumInspectionFormula = Formula("true");
			final.MaximumInspectionFormula = Formula("false");
			Assert.True(frame.Update().IsSuccess && final.Update().IsSuccess);
			// The literal 0 converts implicitly to the enum's zero value; the result is flagged to
			// check for partial inspections.
			InspectionResult partial = ResultCode("PART", 0, partial: true);
			foreach (InspectionType of in new[] { frame, final })
			{
				Inspection i = Insp(of);
				i.InspectionResult = partial;
				i.IsPartial = true;
				Assert.True(i.RecordInspectionResult().IsSuccess);
			}
			app.Application.Fees.Clear();
			app.Application.Fees.Load();
			// Only one fee is added, from FRAME, and it carries the library code REINSP.
			Assert.Equal("REINSP", ((Welririx.CDR.IFee)Assert.Single(app.Application.Fees)).FeeCode);
			InspectionCollection all = New<InspectionCollection>("InspectionCollection");
			all.Load();
			// Each partial result adds a next inspection, number 2 and relevant, for both FRAME
			// and FINAL.
			Assert.Equal(2, all.Cast<Inspection>().Count(i => i.InspectionTypeNumber == 2 && i.IsRelevantInspection));
		}

		[Fact]
		public void CodeViolationsAreCitedCheckedForDuplicatesUpdatedAndClosed()
		{
			CodeViolation rail = Violation("CV1"), wiring = Violation("CV2");
			Inspection i = Insp(frame);
			InspectionCodeViolation stair = Cited(i, rail, "Stair");
			Cited(i, wiring, "Kitchen");
			InspectionCodeViolation again = New<InspectionCodeViolation>("InspectionCodeViolation");
			again.CodeViolation = rail;
			again.Location = "Stair";
			Inspection back = Load(i.InspectionKey);
			// The same code at the same location is a duplicate of the Stair citation.
			Assert.False(back.CheckForUniqueLocationAndCode(again));
			// The stored Stair citation is not counted against itself, so it passes the check.
			Assert.True(back.CheckForUniqueLocationAndCode(stair));
			// An empty citation is refused; 3604003 is one entry in the returned errors.
			Assert.Contains(i.AddInspectionCodeViolation(New<InspectionCodeViolation>("InspectionCodeViolation")), e => e.Code == 3604003);
			Assert.Equal(2u, back.GetOpenCodeViolationCount());

			stair.Comments = "rail loose";
			stair.ViolationStatus = Status("CLOSED");
			stair.StatusDateTime = new DateTime(2030, 5, 3);
			// Setting a closed status with a date on one citation drops the open count from 2 to
			// 1.
			Assert.True(i.UpdateInspectionCodeViolation(stair).IsSuccess);
			Assert.Equal(1u, Load(i.InspectionKey).GetOpenCodeViolationCount());
			// Closing by status code closes the remaining open Kitchen citation, leaving 0 open.
			Assert.True(Load(i.InspectionKey).CloseAllOpenCodeViolations("CLOSED", new DateTime(2030, 5, 4)).IsSuccess);
			Assert.Equal(0u, Load(i.InspectionKey).GetOpenCodeViolationCount());
		}

		[Fact]
		public void AViolationStatusAndItsDateComeTogether()
		{
			InspectionCodeViolation v = New<InspectionCodeViolation>("InspectionCodeViolation");
			Assert.Equal(0, v.DataValidation().Code);
			v.StatusDateTime = new DateTime(2030, 5, 3);
			// A status date without a status returns 3604996.
			Assert.Equal(3604996, v.DataValidation().Code);
			v.ViolationStatus = Status("CLOSED");
			Assert.Equal(0, v.DataValidation().Code);
			v.StatusDateTime = DateTime.MinValue;
			// A status without a date returns 3604995; a new citation with neither passes with 0.
			Assert.Equal(3604995, v.DataValidation().Code);
		}

		[Fact]
		public void BulkViolationsAreAddedAndUpdatedTogetherOrNotAtAll()
		{
			Inspection i = Insp(frame);
			CodeViolation rail = Violation("CV1");
			InspectionCodeViolationCollection bulk = New<InspectionCodeViolationCollection>("InspectionCodeViolationCollection");
			foreach (string location in new[] { "Stair", "Hall", "" })
			{
				InspectionCodeViolation v = New<InspectionCodeViolation>("InspectionCodeViolation");
				v.Inspection = i;
				v.Location = location;
				// The third entry, with an empty location, gets no code violation, which makes the
				// whole batch invalid.
				if (location.Length > 0) v.CodeViolation = rail;
				bulk.Add(v);
			}
			// The batch is all-or-nothing: the bad entry stops the two valid ones from being
			// stored.
			Assert.False(bulk.ManageBulkAddCodeViolation().IsSuccess);
			Assert.Equal(0, Load(i.InspectionKey).InspectionCodeViolations.Count);
			// With the bad entry removed, the batch adds both citations, and the bulk update then
			// writes both comments.
			bulk.Remove((IComponent)bulk[2]);
			Assert.True(bulk.ManageBulkAddCodeViolation().IsSuccess);
			foreach (InspectionCodeViolation v in bulk) v.Comments = "seen";
			Assert.True(bulk.ManageBulkUpdateCodeViolation().IsSuccess);
			Assert.Equal(new[] { "seen", "seen" }, Load(i.InspectionKey).InspectionCodeViolations.Cast<InspectionCodeViolation>().Select(v => v.Comments).ToArray());
		}

		[Fact]
		public void DetailPagesKeepAChangeLogAndDeleteTheirExtensionRecord()
		{
			// The detail type's class name links it to the agency page extension, whose child
			// records point back through ParentKey.
			Added<InspectionDetailType>("Welririx.CDR.Project.InspectionDetailType", d => { d.InspectionType = frame; d.Description = "Checklist"; d.ClassName = "Agency.Checklist"; });
			Added<AgencyPageExtension>("Welririx.Core.AgencyPageExtension", p => { p.ClassName = "Agency.Checklist"; p.ChildMoniker = typeof(PageExtensionRecord).FullName; p.ChildProperty = "ParentKey"; });
			var detail = (InspectionDetail)Assert.Single(Load(Insp(frame).InspectionKey).InspectionDetails);
			var ext = Added<PageExtensionRecord>(typeof(PageExtensionRecord).FullName, e => { e.ParentKey = detail.InspectionDetailKey; e.Value = "railing ok"; });
			// A record for another parent, key 999, must survive the delete below.
			var otherExt = Added<PageExtensionRecord>(typeof(PageExtensionRecord).FullName, e => { e.ParentKey = 999; });
			detail.Comments = "first look";
			Assert.True(detail.Update().IsSuccess);
			// After one update, the detail's InspectionDetail collection holds two entries.
			Assert.Equal(2, detail.InspectionDetail.Count);

			// Deleting the detail removes its log entries and only the extension record whose
			// ParentKey is this detail's key.
			Assert.True(detail.Delete().IsSuccess);
			InspectionDetailLogCollection logs = New<InspectionDetailLogCollection>("InspectionDetailLogCollection");
			logs.Load();
			Assert.Empty(logs);
			Assert.False(ext.LoadByKey().IsSuccess);
			Assert.True(otherExt.LoadByKey().IsSuccess);
		}

		[Fact]
		public void AttachmentsAreLinkedOnceAndNeedAnAttachment()
		{
			Inspection i = Insp(frame);
			var att = Added<Welririx.Core.Attachments.Attachment>("Welririx.Core.Attachments.Attachment", a => { });
			var link = Added<InspectionAttachment>("Welririx.CDR.Project.InspectionAttachment", a => { a.Attachment = att; a.Inspection = i; });
			InspectionAttachment twice = New<InspectionAttachment>("InspectionAttachment");
			twice.Attachment = att;
			twice.Inspection = i;
			// Linking the same attachment to the same inspection a second time is refused with
			// 2030.
			Assert.Equal(2030, twice.Add().Code);
			InspectionAttachment none = New<InspectionAttachment>("InspectionAttachment");
			none.Inspection = i;
			// A link without an attachment is refused with 3587002.
			Assert.Equal(3587002, none.Add().Code);
			Assert.True(link.Delete().IsSuccess);
			Assert.Empty(Load(i.InspectionKey).InspectionAttachments);
		}

		[Fact]
		public void TheMapShowsTheInspectionAtItsApplicationsAddress()
		{
			// The inspection has no coordinates of its own; they come from the address on its
			// application.
			var addr = Added<Welririx.Property.Address>("Welririx.Property.Address", a => { a.GPSXCoordinate = -122.41; a.GPSYCoordinate = 37.77; });
			app.Address = addr;
			Assert.True(app.Update().IsSuccess);
			Inspection i = Load(Insp(frame).InspectionKey);
			Assert.Equal((-122.41, 37.77), (i.GPSXCoordinate, i.GPSYCoordinate));
			// The one-line label starts with the prefix and the inspection key followed by " - ".
			Assert.StartsWith("Bldg. App. Inspection # " + i.InspectionKey + " - ", i.GISToString("GISLabelOneLine"));
			Assert.Equal("", i.GISToString("GISIcon"));
			// GISIcon yields an empty string, while GISSearchStreet is not supported and throws.
			Assert.Throws<NotSupportedException>(() => i.GISToString("GISSearchStreet"));
			Assert.Equal("ProjectApplication", i.LocateProperty);
		}
	}
}
