/*
 * Sets up, checks and clones the per-application-type setup records of the project module:
 * inspection, review and condition types, code violation group links, project fee types and their
 * links, inspection and review assignments, assignment groups, status code links and status code
 * access items. Each test builds its records through the small helpers at the top, all of which
 * call Add and assert success, so a test fails at the record that could not be stored. Several
 * tests drop a column with raw SQL to make a later select fail and check that the failure is
 * reported. Tests run one at a time on the shared server user.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Inspection, review and condition types, fee setup, assignment rules, status codes.</summary>
	public class TypeAndFeeSetupTests : Server
	{
		/// <summary>
		/// Creates a component by class name, lets the caller fill it in, then adds it; the failed
		/// result's text becomes the assertion message, so a refused add shows its reason.
		/// </summary>
		private T Added<T>(string className, Action<T> set) where T : class, IComponent
		{
			T item = New<T>(className);
			set(item);
			Result r = item.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return item;
		}

		/// <summary>
		/// The code doubles as the description, so a status code needs only one argument.
		/// </summary>
		private IProjectStatusCode Status(string code)
		{
			return Added<IProjectStatusCode>("ProjectStatusCode", s => { s.Code = code; s.Description = code; });
		}

		/// <summary>
		/// Each process state gets its own status code with the same code, because the state is
		/// stored with a project application status.
		/// </summary>
		private IApplicationProcessState State(IApplicationType type, string code)
		{
			IProjectStatusCode status = Status(code);
			return Added<IApplicationProcessState>("ApplicationProcessState", s => { s.ApplicationType = type; s.Code = code; s.ProjectApplicationStatus = status; });
		}

		/// <summary>
		/// AddOnProcessState is only set when a state is passed, so a type added without one is
		/// listed for every state.
		/// </summary>
		private InspectionType Insp(IApplicationType type, string code, IApplicationProcessState state = null)
		{
			return Added<InspectionType>("InspectionType", t => { t.ApplicationType = type; t.Code = code; t.Description = code.ToLower(); if (state != null) t.AddOnProcessState = state; });
		}

		/// <summary>
		/// Leaving expires at its default means no expire date is set, so the review type stays in
		/// effect.
		/// </summary>
		private ReviewType Rev(IApplicationType type, string code, IApplicationProcessState state = null, DateTime expires = default)
		{
			return Added<ReviewType>("ReviewType", t => { t.ApplicationType = type; t.Code = code; t.Description = code.ToLower(); if (state != null) t.AddOnProcessState = state; if (expires != default) t.ExpireDate = expires; });
		}

		/// <summary>
		/// Reads one column of the first table as strings; Convert.ToString turns a DBNull cell
		/// into an empty string.
		/// </summary>
		private static string[] Column(DataSet ds, int column)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
		}

		/// <summary>
		/// Adds a fee library record, which is a different class from the project FeeType below;
		/// group, calculation order and the surcharge flag, stored as "Y" or "N", are written as
		/// raw data values.
		/// </summary>
		private Welririx.CDR.FeeType Library(string code, string group, short order = 1, bool surcharge = false)
		{
			var lib = (Welririx.CDR.FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, User);
			lib.FeeCode = code;
			lib.FeeDescription = code.ToLower();
			lib.SetDataValue("FEEGROUP", group);
			lib.SetDataValue("CALCORDER", order);
			lib.SetDataValue("SURCHARGEFLAG", surcharge ? "Y" : "N");
			Assert.True(lib.Add().IsSuccess);
			return lib;
		}

		/// <summary>
		/// Adds an employee record so assignments can name it as inspector or reviewer.
		/// </summary>
		private Welririx.Resources.IEmployee Employee(string id)
		{
			var employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
			employee.EmployeeID = id;
			Assert.True(employee.Add().IsSuccess);
			return employee;
		}

		/// <summary>
		/// A project fee type ties an application type to a fee library record.
		/// </summary>
		private FeeType Fee(IApplicationType type, Welririx.CDR.IFeeType lib)
		{
			return Added<FeeType>("FeeType", f => { f.ApplicationType = type; f.FeeLibraryType = lib; });
		}

		[Fact]
		public void TypesAreListedByCodeEndingAndStateAndFoundOnlyWhileInEffect()
		{
			IApplicationType type = NewApplicationType("BLD");
			IApplicationProcessState intake = State(type, "INTAKE");
			Insp(type, "FOOTING", intake);
			InspectionType framing = Insp(type, "FRAMING");
			Rev(type, "PLAN", intake);
			ReviewType fire = Rev(type, "FIREPLAN");
			// This review type carries an expire date in the past, so the lookups below must skip
			// it.
			Rev(type, "OLDPLAN", null, new DateTime(2020, 1, 1));
			ConditionType setback = Added<ConditionType>("ConditionType", c => { c.ApplicationType = type; c.Code = "SETBACK"; c.Description = "s"; c.AddOnProcessState = intake; });
			Added<ConditionType>("ConditionType", c => { c.ApplicationType = type; c.Code = "BACK"; c.Description = "b"; });

			DataSet ds;
			InspectionType inspQuery = New<InspectionType>("InspectionType");
			// The text is matched against the end of the code: "ING" matches FOOTING and FRAMING,
			// and state key 0 lists them whether or not they have a state.
			Assert.True(inspQuery.GetDistinctInspectionTypes(out ds, "ING", 0).IsSuccess);
			Assert.Equal(new[] { "FOOTING", "FRAMING" }, Column(ds, 0));
			// With the intake key only FOOTING is listed, because FRAMING was added without a
			// state.
			inspQuery.GetDistinctInspectionTypes(out ds, "ING", intake.ProcessStateKey);
			Assert.Equal(new[] { "FOOTING" }, Column(ds, 0));
			// "PLAN" matches PLAN, FIREPLAN and OLDPLAN, but OLDPLAN is expired, and the rows come
			// back as FIREPLAN then PLAN.
			New<ReviewType>("ReviewType").GetDistinctReviewTypes(out ds, "PLAN", 0);
			Assert.Equal(new[] { "FIREPLAN", "PLAN" }, Column(ds, 0));
			// BACK has no state and SETBACK is tied to intake, so only SETBACK comes back for the
			// intake key.
			New<ConditionType>("ConditionType").GetDistinctConditionTypes(out ds, "BACK", intake.ProcessStateKey);
			Assert.Equal(new[] { "SETBACK" }, Column(ds, 0));

			inspQuery.Code = "FRAMING";
			// Validation looks the type up by Code and fills in its key on the query object.
			Assert.True(inspQuery.ValidateInspectionType(0).IsSuccess);
			Assert.Equal(framing.InspectionTypeKey, inspQuery.InspectionTypeKey);
			ConditionType condQuery = New<ConditionType>("ConditionType");
			condQuery.Code = "SETBACK";
			condQuery.ValidateConditionType();
			Assert.Equal(setback.ConditionTypeKey, condQuery.ConditionTypeKey);
			ReviewType revQuery = New<ReviewType>("ReviewType");
			revQuery.Code = "FIREPLAN";
			revQuery.ValidateReviewType();
			Assert.Equal(fire.ReviewTypeKey, revQuery.ReviewTypeKey);
			// An expired type is not found by either overload.
			ReviewType expired = New<ReviewType>("ReviewType");
			expired.Code = "OLDPLAN";
			// The overload without an argument reports no data found; the one taking 0 leaves the
			// key at 0.
			Assert.True(expired.ValidateReviewType().IsNoDataFound);
			expired.ValidateReviewType(0);
			Assert.Equal(0, expired.ReviewTypeKey);
		}

		[Fact]
		public void CodeViolationGroupsGuardTheirTypesAndFollowThemToAClonedApplicationType()
		{
			// Both types get a FOOTING and a PLAN, so the clone can match links by code.
			IApplicationType from = NewApplicationType("BLD"), to = NewApplicationType("BLD2");
			InspectionType footing = Insp(from, "FOOTING"), footingCopy = Insp(to, "FOOTING");
			ReviewType plan = Rev(from, "PLAN"), planCopy = Rev(to, "PLAN");
			ICodeViolationGroup elec = Added<ICodeViolationGroup>("CodeViolationGroup", g => { g.Code = "ELEC"; g.Description = "Electrical"; });
			Added<InspectionTypeCodeViolationGroup>("InspectionTypeCodeViolationGroup", l => { l.InspectionType = footing; l.CodeViolationGroup = elec; });
			Added<ReviewTypeCodeViolationGroup>("ReviewTypeCodeViolationGroup", l => { l.ReviewType = plan; l.CodeViolationGroup = elec; });
			// While a code violation group link exists, each type names the links that block its
			// deletion; the copy has none, so its message is empty.
			Assert.Equal("Unable to delete Inspection Type. Must first delete associated Inspection code violations.", footing.CheckCollectionConstraints());
			Assert.Equal("Unable to delete Review Type. Must first delete associated Review code violations.", plan.CheckCollectionConstraints());
			Assert.Equal("", planCopy.CheckCollectionConstraints());

			var insp = New<InspectionTypeCodeViolationGroupCollection>("InspectionTypeCodeViolationGroupCollection");
			// The clone copies the source links onto the target type's inspection type with the
			// same code, so the single link found on the target points at footingCopy.
			Assert.True(insp.CloneInspTypeCodeViolationGroup(from.ApplicationTypeKey, to.ApplicationTypeKey).IsSuccess);
			insp.LoadByAppType(to.ApplicationTypeKey);
			Assert.Equal(footingCopy.InspectionTypeKey, ((IInspectionTypeCodeViolationGroup)Assert.Single(insp)).InspectionType.InspectionTypeKey);
			var rev = New<ReviewTypeCodeViolationGroupCollection>("ReviewTypeCodeViolationGroupCollection");
			Assert.True(rev.CloneReviewTypeCodeViolationGroup(from.ApplicationTypeKey, to.ApplicationTypeKey).IsSuccess);
			rev.LoadByAppType(to.ApplicationTypeKey);
			Assert.Equal(planCopy.ReviewTypeKey, ((IReviewTypeCodeViolationGroup)Assert.Single(rev)).ReviewType.ReviewTypeKey);
			// The source type still has its own link after the clone.
			rev.LoadByAppType(from.ApplicationTypeKey);
			Assert.Single(rev);
			// A load whose select fails does not mark the collection loaded.
			User.UsersDefaultProvider.Execute("ALTER TABLE [CDR_Project].[PROJINSPTYPECODEVIOLGRP] DROP COLUMN [CODEVIOLGRP]", null);
			User.UsersDefaultProvider.Execute("ALTER TABLE [CDR_Project].[PROJREVIEWTYPECODEVIOLGRP] DROP COLUMN [CODEVIOLGRP]", null);
			insp = New<InspectionTypeCodeViolationGroupCollection>("InspectionTypeCodeViolationGroupCollection");
			rev = New<ReviewTypeCodeViolationGroupCollection>("ReviewTypeCodeViolationGroupCollection");
			// Both the result and IsLoaded must be false, so a later load is not skipped.
			Assert.False(insp.LoadByAppType(to.ApplicationTypeKey).IsSuccess || insp.IsLoaded);
			Assert.False(rev.LoadByAppType(to.ApplicationTypeKey).IsSuccess || rev.IsLoaded);
		}

		[Fact]
		public void FeeTypesAreKeptWithoutBillingAndListedByCodeAndGroup()
		{
			IApplicationType type = NewApplicationType("BLD");
			Added<IFeeGroup>("FeeGroup", g => { g.Code = "PERMIT"; g.Description = "Permit"; });
			Added<IFeeGroup>("FeeGroup", g => { g.Code = "PLANCHK"; g.Description = "Plan check"; });
			FeeType permit = Fee(type, Library("BLDPERMIT", "PERMIT"));
			FeeType plan = Fee(type, Library("PLANFEE", "PLANCHK"));
			FeeType noLibrary = New<FeeType>("FeeType");
			noLibrary.ApplicationType = type;
			// A fee type without a library record is refused with this result code.
			Assert.Equal(3857006, noLibrary.Add().Code);

			// Setting a process state after the add must still pass Update.
			plan.AddOnProcessState = State(type, "INTAKE");
			Assert.True(plan.Update().IsSuccess);
			// Choosing the escrow method turns the debit method off.
			plan.IsEscrowMethod = true;
			Assert.False(plan.IsDebitMethod);
			// Deleting PLANFEE's neighbour leaves only PLANFEE for the code and group queries
			// below.
			Assert.True(permit.Delete().IsSuccess);

			Welririx.Core.Data.Paging.DataSetPager ds;
			FeeType query = New<FeeType>("FeeType");
			query.FeeCode = "PLAN";
			// "PLAN" matches PLANFEE only, so exactly one row comes back with plan's key.
			Assert.True(query.GetFeeTypes(out ds).IsSuccess);
			Assert.Equal(plan.FeeTypeKey, Convert.ToInt32(Assert.Single(ds.Tables[0].Rows.Cast<DataRow>())["APPROJFEETYPEKEY"]));
			DataSet groups;
			// Only groups used by the type's remaining fee types are listed, so PERMIT has gone
			// with the deleted fee type.
			Assert.True(New<FeeGroup>("FeeGroup").GetFeeGroupsByApplicationType(out groups, type.ApplicationTypeKey.ToString()).IsSuccess);
			Assert.Equal(new[] { "PLANCHK" }, Column(groups, 0));
		}

		[Fact]
		public void WithTheBillingLicenceAFeeTypeGetsItsLineItemSetup()
		{
			// With the billing licence granted, adding a fee type also stores a line item setup
			// linked to it.
			ServerApplication.GrantServerLicenseForTest("CDR Billing");
			IApplicationType type = NewApplicationType("BLD");
			FeeType fee = New<FeeType>("FeeType");
			fee.ApplicationType = type;
			fee.FeeLibraryType = Library("PLANFEE", "PLANCHK");
			Assert.True(fee.Add().IsSuccess);
			// Reads the setup code through the link table each time it is called, so it shows the
			// stored value after every update.
			Func<object> setupCode = () => User.UsersDefaultProvider.Scalar("SELECT s.CODE FROM CDR.FEETYPELISLINK l JOIN Billing.LINEITEMSETUP s " +
				"ON s.LINEITEMSETUPKEY = l.LISETUPKEY WHERE l.FEETYPEKEY = " + fee.FeeTypeKey, null);
			// The code is built as "Project-", the application type code, "-" and the library
			// description: BLD and planfee give "Project-BLD-planfee".
			Assert.Equal("Project-BLD-planfee", setupCode());

			// Changing the library description and updating the fee type rebuilds the setup code.
			fee.FeeLibraryType.FeeDescription = "plan review";
			Assert.True(fee.Update().IsSuccess);
			Assert.Equal("Project-BLD-plan review", setupCode());
			// A penalty code that is not stored stops the update of both records.
			Assert.Equal("", fee.PenaltyCode);
			fee.PenaltyCode = "LATE";
			fee.FeeLibraryType.FeeDescription = "other";
			// LATE is not a stored penalty code, so the update is refused with this result code
			// and the setup code keeps the earlier description.
			Assert.Equal(3606998, fee.Update().Code);
			Assert.Equal("Project-BLD-plan review", setupCode());
		}

		[Fact]
		public void SurchargeSumsTheFeesBeforeItsOrderOrOnlyThoseAtItWhenLast()
		{
			// The library fee is a surcharge with calculation order 3 and no group.
			FeeType surcharge = Fee(NewApplicationType("BLD"), Library("TECHSUR", "", 3, true));
			// A version is added for the library fee type and loaded before the calculation, which
			// reads it.
			var version = (Welririx.CDR.FeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", null, User);
			version.SetDataValue("FEETYPEKEY", surcharge.FeeLibraryType.FeeTypeKey);
			Assert.True(version.Add().IsSuccess);
			surcharge.FeeLibraryType.GetVersion(null);
			var fees = new ArrayList();
			// Two ordinary fees of 100 at order 1 and 50 at order 3, plus a surcharge fee of 10 at
			// order 3.
			foreach (var (amount, order, isSurcharge) in new[] { (100m, 1, false), (50m, 3, false), (10m, 3, true) })
			{
				var fee = (Welririx.CDR.IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, User);
				fee.TotalAmount = amount;
				fee.CalculationOrder = order;
				fee.IsSurchargeFee = isSurcharge;
				fees.Add(fee);
			}
			// With 5 the result is 100 + 50 = 150; the 10 is left out because it is a surcharge
			// fee itself.
			surcharge.CalculateSurchargeFee(fees, 5);
			Assert.Equal(150.0, surcharge.Quantity);
			// With 3 only the ordinary fee at order 3 counts: 50.
			surcharge.CalculateSurchargeFee(fees, 3);
			Assert.Equal(50.0, surcharge.Quantity);
		}

		[Fact]
		public void FeeLinksRefuseDuplicatesAndFollowAtCostFeesToAClone()
		{
			IApplicationType from = NewApplicationType("BLD"), to = NewApplicationType("BLD2");
			// Both fee types share one library record, which is how the clone pairs fee with
			// feeCopy.
			Welririx.CDR.FeeType lib = Library("PLANFEE", "");
			FeeType fee = Fee(from, lib), feeCopy = Fee(to, lib);
			InspectionType footing = Insp(from, "FOOTING"), footingCopy = Insp(to, "FOOTING");
			ReviewType plan = Rev(from, "PLAN"), planCopy = Rev(to, "PLAN");
			FeeInspectionTypeLink inspLink = New<FeeInspectionTypeLink>("FeeInspectionTypeLink");
			inspLink.FeeType = fee;
			inspLink.InspectionType = footing;
			// The duplicate check is false before the link is stored and true once it is.
			Assert.False(inspLink.CheckForDuplicates());
			Assert.True(inspLink.Add().IsSuccess);
			Assert.True(inspLink.CheckForDuplicates());
			FeeReviewTypeLink revLink = New<FeeReviewTypeLink>("FeeReviewTypeLink");
			revLink.FeeType = fee;
			revLink.ReviewType = plan;
			Assert.False(revLink.CheckForDuplicates());
			Assert.True(revLink.Add().IsSuccess);
			Assert.True(revLink.CheckForDuplicates());
			Assert.Equal("Unable to delete Review Type. Must first delete associated Review fee types.", plan.CheckCollectionConstraints());

			// The loaded fee types of the source application type are what both clones copy links
			// from.
			IFeeTypeCollection atCost = New<IFeeTypeCollection>("FeeTypeCollection");
			atCost.ApplicationType = from.ApplicationTypeKey;
			atCost.Load();
			// Links move to the target fee type on the same library, pointing at the target
			// inspection and review types with the same codes.
			Assert.True(New<FeeInspectionTypeLinkCollection>("FeeInspectionTypeLinkCollection").CloneAtCostFeeInspType(to.ApplicationTypeKey, atCost).IsSuccess);
			Assert.True(New<FeeReviewTypeLinkCollection>("FeeReviewTypeLinkCollection").CloneAtCostFeeReviewType(to.ApplicationTypeKey, atCost).IsSuccess);
			Assert.Equal(footingCopy.InspectionTypeKey, ((IFeeInspectionTypeLink)Assert.Single(feeCopy.InspectionTypes)).InspectionType.InspectionTypeKey);
			Assert.Equal(planCopy.ReviewTypeKey, ((IFeeReviewTypeLink)Assert.Single(feeCopy.ReviewTypes)).ReviewType.ReviewTypeKey);
		}

		[Fact]
		public void InspectionAssignmentsAreCheckedReassignedAndDeleted()
		{
			IApplicationType type = NewApplicationType("BLD");
			InspectionType footing = Insp(type, "FOOTING");
			var north = Added<ProjectInspectionAssignmentGroup>("ProjectInspectionAssignmentGroup", g => g.AssignmentGroup = "North");
			Welririx.Resources.IEmployee smith = Employee("JSMITH");
			Employee("MJONES");
			// Each call adds an assignment for FOOTING in group North with the given area and the
			// first employee as inspector.
			Func<string, ProjectInspectionAssignment> assign = area => Added<ProjectInspectionAssignment>("ProjectInspectionAssignment",
				a => { a.InspectionType = footing; a.AssignmentGroup = north; a.AssignmentArea = area; a.Inspector = smith; a.ProjectType = type; });
			ProjectInspectionAssignment a1 = assign("A1");
			int k1 = a1.AssignmentKey, k2 = assign("A2").AssignmentKey;
			// An assignment without an area is refused, and the add result holds an item with code
			// 4032000.
			ProjectInspectionAssignment noArea = New<ProjectInspectionAssignment>("ProjectInspectionAssignment");
			noArea.InspectionType = footing; noArea.AssignmentGroup = north; noArea.ProjectType = type;
			Assert.Contains(noArea.Add(), i => i.Code == 4032000);

			bool found;
			// Passing 0 as the key to skip finds the area A1 in North.
			a1.CheckAssignmentArea(footing.InspectionTypeKey, 0, "North", "A1", out found);
			Assert.True(found);
			// Passing a1's own key skips it, so no other assignment holds A1.
			a1.CheckAssignmentArea(footing.InspectionTypeKey, a1.AssignmentKey, "North", "A1", out found);
			Assert.False(found);
			// The group counts as in use while any assignment names it.
			a1.CheckAssignmentGroupInUsed(north.AssignmentGroupKey, out found);
			Assert.True(found);
			Assert.Equal("Unable to delete Inspection Type. Must first delete associated Inspection Assignments.", footing.CheckCollectionConstraints());

			// An inspector who is no employee fails the whole batch: the first one stays unchanged.
			Assert.False(a1.ReassignInspector(new ArrayList { k1, k2 }, "NOBODY").IsSuccess);
			// Reassigning k2 alone to a real employee succeeds.
			Assert.True(a1.ReassignInspector(new ArrayList { k2 }, "MJONES").IsSuccess);
			Assert.True(a1.ReassignArea(new ArrayList { k2 }, "B7").IsSuccess);
			// Reloading by key shows the stored values, not the objects changed in memory.
			var back = New<ProjectInspectionAssignment>("ProjectInspectionAssignment");
			back.AssignmentKey = k2;
			back.LoadByKey();
			Assert.Equal(("B7", "MJONES"), (back.AssignmentArea, back.Inspector.EmployeeID));
			back.AssignmentKey = k1;
			back.LoadByKey();
			Assert.Equal("JSMITH", back.Inspector.EmployeeID);
			// Both assignments are deleted in one call, after which the group is no longer in use.
			Assert.True(back.DeleteAssignmentByKey(new ArrayList { k1, k2 }).IsSuccess);
			a1.CheckAssignmentGroupInUsed(north.AssignmentGroupKey, out found);
			Assert.False(found);
		}

		[Fact]
		public void ReviewAssignmentsKeepAreasInCapitalsAndAreReassignedAndDeleted()
		{
			IApplicationType type = NewApplicationType("BLD");
			ReviewType plan = Rev(type, "PLAN");
			var plans = Added<ProjectReviewAssignmentGroup>("ProjectReviewAssignmentGroup", g => g.AssignmentGroup = "Plans");
			Welririx.Resources.IEmployee smith = Employee("JSMITH");
			Employee("MJONES");
			Func<string, ProjectReviewAssignment> assign = area => Added<ProjectReviewAssignment>("ProjectReviewAssignment",
				a => { a.ReviewType = plan; a.AssignmentGroup = plans; a.AssignmentArea = area; a.Reviewer = smith; a.ProjectType = type; });
			// Areas are given in lower case here; they are stored in capitals.
			ProjectReviewAssignment r1 = assign("a1");
			int k1 = r1.AssignmentKey, k2 = assign("a2").AssignmentKey;

			bool found;
			// Looking up "A1" finds the area added as "a1".
			r1.CheckAssignmentArea(plan.ReviewTypeKey, 0, "Plans", "A1", out found);
			Assert.True(found);
			r1.CheckAssignmentArea(plan.ReviewTypeKey, r1.AssignmentKey, "Plans", "A1", out found);
			Assert.False(found);
			Assert.True(r1.ReassignReviewer(new ArrayList { k2 }, "MJONES").IsSuccess);
			// The new area "c3" reads back below as "C3".
			Assert.True(r1.ReassignArea(new ArrayList { k2 }, "c3").IsSuccess);
			var back = New<ProjectReviewAssignment>("ProjectReviewAssignment");
			back.AssignmentKey = k2;
			back.LoadByKey();
			Assert.Equal(("C3", "MJONES"), (back.AssignmentArea, back.Reviewer.EmployeeID));
			Assert.True(back.DeleteAssignmentByKey(new ArrayList { k1, k2 }).IsSuccess);
			r1.CheckAssignmentGroupInUsed(plans.AssignmentGroupKey, out found);
			Assert.False(found);
		}

		[Fact]
		public void OnlyAssignmentGroupsInEffectAreValidAndFoundByName()
		{
			bool found;
			var north = Added<ProjectInspectionAssignmentGroup>("ProjectInspectionAssignmentGroup", g => g.AssignmentGroup = "North");
			// Retired has an expire date in the past.
			Added<ProjectInspectionAssignmentGroup>("ProjectInspectionAssignmentGroup", g => { g.AssignmentGroup = "Retired"; g.ExpireDate = new DateTime(2020, 1, 1); });
			// Only groups in effect are listed, so Retired is absent.
			Assert.DoesNotContain("Retired", north.LoadValidAssignmentGroups().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["ASSGNGROUP"])));
			// The name lookup ignores case: "NORTH" finds North, while the expired group is not
			// found.
			north.CheckAssignmentGroupExist("NORTH", out found);
			Assert.True(found);
			north.CheckAssignmentGroupExist("retired", out found);
			Assert.False(found);
			// A select that fails is reported as failed, not taken for a group that is missing.
			User.UsersDefaultProvider.Execute("ALTER TABLE [CDR_Project].[PROJINSPASSGNGROUP] DROP COLUMN [EXPDATE]", null);
			// With EXPDATE dropped the select fails, and the result reports that instead of a
			// missing group.
			Assert.False(north.CheckAssignmentGroupExist("north", out found).IsSuccess);

			var plans = Added<ProjectReviewAssignmentGroup>("ProjectReviewAssignmentGroup", g => g.AssignmentGroup = "Plans");
			// Later takes effect three days from today, so it is not in effect yet and is not
			// found.
			Added<ProjectReviewAssignmentGroup>("ProjectReviewAssignmentGroup", g => { g.AssignmentGroup = "Later"; g.EffectiveDate = DateTime.Today.AddDays(3); });
			plans.CheckAssignmentGroupExist("plans", out found);
			Assert.True(found);
			plans.CheckAssignmentGroupExist("Later", out found);
			Assert.False(found);
			// The review group table loses EXPDATE, so its select fails too.
			User.UsersDefaultProvider.Execute("ALTER TABLE [CDR_Project].[PROJRVWASSGNGRP] DROP COLUMN [EXPDATE]", null);
			Assert.False(plans.CheckAssignmentGroupExist("plans", out found).IsSuccess);
		}

		[Fact]
		public void StatusCodeLinksAreClonedAndKeptWhileApplicationsHoldThem()
		{
			IApplicationType from = NewApplicationType("BLD"), to = NewApplicationType("BLD2");
			IProjectStatusCode open = Status("OPEN"), closed = Status("CLOSED");
			// Every link is made on the source type; only the clone puts links on the target.
			Func<IProjectStatusCode, IStatusCodeLink> link = status => Added<IStatusCodeLink>("StatusCodeLink", l => { l.ApplicationTypeKey = from; l.StatusCode = status; });
			IStatusCodeLink openLink = link(open), closedLink = link(closed);
			IStatusCodeLinkCollection links = New<IStatusCodeLinkCollection>("StatusCodeLinkCollection");
			links.ApplicationTypeKey = from.ApplicationTypeKey;
			links.Load();
			// The clone copies the loaded source links onto the target type.
			Assert.True(links.CloneApplicationTypeStatusCode(to.ApplicationTypeKey).IsSuccess);
			links.ApplicationTypeKey = to.ApplicationTypeKey;
			links.Load();
			// Reloaded for the target, the links keep their order: OPEN, then CLOSED.
			Assert.Equal(new[] { "OPEN", "CLOSED" }, links.Cast<IStatusCodeLink>().Select(l => l.StatusCode.Code));

			var app = New<ProjectApplication>("ProjectApplication");
			app.ApplicationType = from;
			app.ProjectApplicationStatus = closed;
			// Adding without initial processing keeps the CLOSED status set here, not the type's
			// initial state.
			Assert.True(app.AddWithoutInitialProcessing().IsSuccess);
			// A link whose status an application holds is refused with this result code; OPEN is
			// unused and is deleted.
			Result refused = closedLink.Delete();
			Assert.Equal(7132999, refused.Code);
			Assert.True(openLink.Delete().IsSuccess);
		}

		[Fact]
		public void RemovingVirtualItemsDeletesOnlyThoseFromTheStatusCodesAccessItem()
		{
			// The status code's access item, which the virtual items below refer to by source id.
			var item = (Welririx.Core.AccessControl.AccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", null, User);
			item.ItemPath = "CDR/Project/Status Codes/OPEN";
			Assert.True(item.Add().IsSuccess);
			var open = (ProjectStatusCode)Status("OPEN");
			open.AccessItem = item;
			Assert.True(open.Update().IsSuccess);
			// Two virtual items come from the status code's item and one comes from source 99.
			foreach (int source in new[] { item.AccessId, item.AccessId, 99 })
			{
				var virtualItem = (Welririx.Core.AccessControl.AccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", null, User);
				virtualItem.SetDataValue("SOURCEID", source);
				Assert.True(virtualItem.Add().IsSuccess);
			}
			// Only the two items from the status code's own access item are removed.
			Assert.True(open.RemoveVirtualItems().IsSuccess);
			// The item from source 99 is the one left; the count comes back as a long.
			Assert.Equal(1L, User.UsersDefaultProvider.Scalar("SELECT COUNT(*) FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID IS NOT NULL", null));
		}
	}
}
