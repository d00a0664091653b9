/*
 * Tests the setup records behind application types. These cover code tables, filter group links,
 * detail and licence tables, and application types with their constraints, status links, deletion
 * and cloning. They also cover what applies at a process state, the process states themselves, and
 * process-state status checks with their item tables. Small helpers store records by class name:
 * NewState for states, Code for code-and-description tables, NewType for condition, inspection and
 * review types, and LibraryFee and NewFee for the two fee levels. Fails checks that a result
 * failed and carries a given code, and Count loads a collection, optionally filtered, and returns
 * its size. Some tests reach records by arithmetic on keys, so they expect keys to be handed out
 * consecutively in creation order.
 */
using System;
using System.Collections;
using System.Linq;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Code tables, application types, what applies at a process state, process states, status checks.</summary>
	public class ApplicationTypeSetupTests : Server
	{
		/// <summary>
		/// The state is initial exactly when a status is given, and that status becomes its project
		/// application status.
		/// </summary>
		private ApplicationProcessState NewState(IApplicationType type, string code, IProjectStatusCode status = null)
		{
			ApplicationProcessState state = New<ApplicationProcessState>("ApplicationProcessState");
			state.Code = code;
			state.ApplicationType = type;
			state.IsInitialProcessState = status != null;
			if (status != null) state.ProjectApplicationStatus = status;
			Assert.True(state.Add().IsSuccess);
			return state;
		}

		private T Code<T>(string className, string code, string text) where T : class, IComponentCode
		{
			T c = New<T>(className);
			c.Code = code;
			c.Description = text;
			Assert.True(c.Add().IsSuccess);
			return c;
		}

		/// <summary>A type of CLASSNAME (condition, inspection or review type) of TYPE at STATE.</summary>
		private T NewType<T>(string className, IApplicationType type, string code, IApplicationProcessState state, DateTime eff = default, DateTime exp = default) where T : Component
		{
			// The condition, inspection and review types share these member names, so they are set
			// through dynamic. A class lacking one of them would fail at run time with a binder
			// error. The tests treat default dates as open-ended: a type added with both dates
			// default counts as in effect.
			T t = New<T>(className);
			dynamic d = t;
			d.Code = code;
			d.Description = code + " type";
			d.ApplicationType = type;
			if (state != null) d.AddOnProcessState = state;
			d.EffectiveDate = eff;
			d.ExpireDate = exp;
			Assert.True(t.Add().IsSuccess);
			return t;
		}

		/// <summary>
		/// A fee from the general fee library, distinct from the project FeeType. Its class and
		/// calculation order are written by column name, the order as a short.
		/// </summary>
		private Welririx.CDR.FeeType LibraryFee(string code, ApplicationFeeType feeClass, int order = 0)
		{
			Welririx.CDR.FeeType fee = (Welririx.CDR.FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, User);
			fee.FeeCode = code;
			fee.FeeDescription = code + " fee";
			fee.SetDataValue("FEECLASS", (int)feeClass);
			fee.SetDataValue("CALCORDER", (short)order);
			Assert.True(fee.Add().IsSuccess);
			return fee;
		}

		/// <summary>
		/// A project fee type that ties a library fee to TYPE, at STATE when one is given.
		/// </summary>
		private FeeType NewFee(IApplicationType type, Welririx.CDR.FeeType library, IApplicationProcessState state = null)
		{
			FeeType fee = New<FeeType>("FeeType");
			fee.ApplicationType = type;
			fee.FeeLibraryType = library;
			if (state != null) fee.AddOnProcessState = state;
			Assert.True(fee.Add().IsSuccess);
			return fee;
		}

		/// <summary>
		/// A Result holds several items, so the expected code only has to appear among them.
		/// </summary>
		private static void Fails(long code, Result r)
		{
			Assert.False(r.IsSuccess);
			Assert.Contains(code, r.Select(i => i.Code));
		}

		/// <summary>
		/// The keys of a ComponentList are record keys as strings, which the tests compare with
		/// key.ToString().
		/// </summary>
		private static string[] Keys(ComponentList list) { return list.Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray(); }

		/// <summary>
		/// CRITERIA sets filter properties on the dynamic collection before Load. With no criteria,
		/// every stored row of that collection is counted.
		/// </summary>
		private int Count(string collection, Action<dynamic> criteria = null)
		{
			IComponentCollection c = New<IComponentCollection>(collection);
			criteria?.Invoke(c);
			c.Load();
			return c.Count;
		}

		// Code tables
		[Fact]
		public void CodeTablesAreAddedUpdatedLoadedAndDeleted()
		{
			// Every listed code table follows the same rules: codes are unique, a record with no
			// code is refused, and a record can be updated knowing only its code.
			foreach (string name in new[] { "ProjectStatusCode", "ConditionApproval", "OccupancyType", "TimePreference", "UnitOfMeasure", "ModelCharacteristicGroup",
				"ApplicantCapacityType", "InspectionResult", "ReviewResult", "CodeViolationGroup", "CodeViolationStatus", "CodeViolation", "PlanCopyType", "PlanCopyLocation", "LogType" })
			{
				// Two codes per table give the count and the delete below something to choose
				// between.
				Code<IComponentCode>(name, "A", "First");
				Code<IComponentCode>(name, "B", "Second");
				IComponentCode dup = New<IComponentCode>(name);
				dup.Code = "A";
				Assert.False(dup.Add().IsSuccess, name);
				Assert.False(New<IComponentCode>(name).Add().IsSuccess, name);
				// Only the code identifies the record to update, and nothing is loaded first.
				IComponentCode back = New<IComponentCode>(name);
				back.Code = "A";
				back.Description = "Changed";
				Assert.True(back.Update().IsSuccess, name);
				IComponentCollection all = New<IComponentCollection>(name + "Collection");
				all.Load();
				Assert.Equal(2, all.Count);
				// Deleting the item at index 1 leaves the A row with its changed description, so
				// that index held B.
				Assert.True(all[1].Delete().IsSuccess, name);
				all.Load();
				Assert.Equal("Changed", ((IComponentCode)Assert.Single(all.Cast<object>())).Description);
			}
		}

		[Fact]
		public void FilterGroupLinksNeedBothEndsAndAreUniquePerPair()
		{
			IApplicationType type = NewApplicationType("BLD");
			FilterGroup res = New<FilterGroup>("FilterGroup"), com = New<FilterGroup>("FilterGroup");
			res.Name = "Residential";
			com.Name = "Commercial";
			Assert.True(res.Add().IsSuccess && com.Add().IsSuccess);
			// A filter group with no name is refused.
			Assert.False(New<FilterGroup>("FilterGroup").Add().IsSuccess);
			IOccupancyType occ = Code<IOccupancyType>("OccupancyType", "R3", "Dwelling");
			ReviewType review = NewType<ReviewType>("ReviewType", type, "PLAN", null);

			ApplTypeGroupLink typeLink = New<ApplTypeGroupLink>("ApplTypeGroupLink"), again = New<ApplTypeGroupLink>("ApplTypeGroupLink");
			// Both links name the same type and group, so the second Add repeats the pair and is
			// refused.
			typeLink.ApplicationType = again.ApplicationType = type;
			typeLink.FilterGroup = again.FilterGroup = res;
			Assert.True(typeLink.Add().IsSuccess);
			Assert.False(again.Add().IsSuccess);
			ApplWorkGroupLink work = New<ApplWorkGroupLink>("ApplWorkGroupLink");
			work.ApplWorkGroup = res;
			// A work-group link needs both groups: with only ApplWorkGroup set, it fails with
			// 4716003.
			Fails(4716003, work.Add());
			work.WorkOccGroup = com;
			Assert.True(work.Add().IsSuccess);
			ApplWorkGroupLink unsaved = New<ApplWorkGroupLink>("ApplWorkGroupLink");
			unsaved.ApplWorkGroup = com;
			unsaved.WorkOccGroup = res;
			// Update on a link that was never added fails.
			Assert.False(unsaved.Update().IsSuccess);
			OccupancyTypeGroupLink occLink = New<OccupancyTypeGroupLink>("OccupancyTypeGroupLink");
			occLink.FilterGroup = res;
			occLink.OccupancyType = occ;
			Assert.True(occLink.Add().IsSuccess);
			ReviewTypeGroupLink reviewLink = New<ReviewTypeGroupLink>("ReviewTypeGroupLink");
			reviewLink.FilterGroup = res;
			// A review-type link needs its review type and fails with 4618001 without one.
			Fails(4618001, reviewLink.Add());
			reviewLink.ReviewType = review;
			Assert.True(reviewLink.Add().IsSuccess);

			Assert.Equal(1, Count("OccupancyTypeGroupLinkCollection", c => c.FilterGroup = res.FilterGroupKey));
			Assert.True(occLink.Delete().IsSuccess && typeLink.Delete().IsSuccess);
			// Deleting the occupancy and type links empties those tables, while the review link
			// stays.
			Assert.Equal(0, Count("OccupancyTypeGroupLinkCollection") + Count("ApplTypeGroupLinkCollection"));
			Assert.Equal(1, Count("ReviewTypeGroupLinkCollection"));
		}

		[Fact]
		public void DetailAndLicenceTablesCheckWhatTheyPointAt()
		{
			IApplicationType type = NewApplicationType("BLD");
			ModelCharacteristicType roof = New<ModelCharacteristicType>("ModelCharacteristicType");
			roof.CharacteristicTitle = "Roof";
			roof.ModelHomeCharacteristicGroup = New<IModelCharacteristicGroup>("ModelCharacteristicGroup");
			roof.ModelHomeCharacteristicGroup.Code = "NONE";
			// A characteristic type whose group code NONE was never stored is refused with
			// 4272000. Pointing it at a stored group makes it valid.
			Fails(4272000, roof.Add());
			roof.ModelHomeCharacteristicGroup = Code<IModelCharacteristicGroup>("ModelCharacteristicGroup", "EXT", "Exterior");
			Assert.True(roof.Add().IsSuccess);

			InspectionType footing = NewType<InspectionType>("InspectionType", type, "FOOT", null);
			foreach (string text in new[] { "Depth", "Width" })
			{
				InspectionDetailType detail = New<InspectionDetailType>("InspectionDetailType");
				detail.Description = text;
				detail.InspectionType = footing;
				Assert.True(detail.Add().IsSuccess);
			}
			// Both detail types are found by filtering on their inspection type key.
			Assert.Equal(2, Count("InspectionDetailTypeCollection", c => c.InspectionType = footing.InspectionTypeKey));

			LicenseGroup trades = New<LicenseGroup>("LicenseGroup");
			trades.Description = "Trades";
			trades.ApplicationType = type;
			Assert.True(trades.Add().IsSuccess);
			// ELEC goes into group 1 and PLMB into group 2, and each licence type is stored first.
			foreach (var (code, group) in new[] { ("ELEC", (short)1), ("PLMB", (short)2) })
			{
				var licence = (Welririx.Resources.ContractorLicenseType)ServerApplication.NewComponent("Welririx.Resources.ContractorLicenseType", null, User);
				licence.Code = code;
				Assert.True(licence.Add().IsSuccess);
				LicenseGroupType member = New<LicenseGroupType>("LicenseGroupType");
				member.ContractorLicenseType = licence;
				member.GroupNumber = group;
				// A group member needs its licence group and fails with 3770000 without one.
				Fails(3770000, member.Add());
				member.LicenseGroup = trades;
				Assert.True(member.Add().IsSuccess);
			}
			LicenseGroup back = New<LicenseGroup>("LicenseGroup");
			back.LicenseGroupKey = trades.LicenseGroupKey;
			// Items lists the members as "( code # group )" joined by " - ": ELEC with group 1,
			// then PLMB with group 2.
			Assert.Equal("( ELEC # 1 ) - ( PLMB # 2 )", back.Items);
			// Deleting the group also removes its member rows.
			Assert.True(back.Delete().IsSuccess);
			Assert.Equal(0, Count("LicenseGroupTypeCollection"));
		}

		// Application types
		[Fact]
		public void ApplicationTypeAddCreatesItsConstraintsAndStatusLinks()
		{
			IProjectStatusCode open = Code<IProjectStatusCode>("ProjectStatusCode", "Open", "Open");
			Code<IProjectStatusCode>("ProjectStatusCode", "Deleted", "Deleted");
			IProjectStatusCode closed = Code<IProjectStatusCode>("ProjectStatusCode", "Closed", "Closed");
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationType = "BLD";
			type.Description = "Building";
			type.AccountTypeConfiguration = CDRAccountTypeConfiguration.AccountAfterCommit;
			type.ProcessCollectionsRecursively = true;
			// AddConstraints and AddStatusCodes fill child collections before Add. With
			// ProcessCollectionsRecursively set, Add stores them along with the type.
			Assert.True(type.AddConstraints().IsSuccess);
			Assert.True(type.AddStatusCodes().IsSuccess);
			Assert.True(type.Add().IsSuccess);

			ApplicationType back = New<ApplicationType>("ApplicationType");
			back.ApplicationTypeKey = type.ApplicationTypeKey;
			// The type's 17 constraints split into PrimarySite, which is Mandatory under
			// AccountAfterCommit, and 16 others that are all Optional.
			var settings = back.Constraints.Cast<IConstraint>().ToLookup(c => c.ConstraintControlType == CDRConstraintControlEnum.PrimarySite, c => c.Setting);
			Assert.Equal(CDRConstraintsEnum.Mandatory, Assert.Single(settings[true]));
			Assert.Equal(16, settings[false].Count(s => s == CDRConstraintsEnum.Optional));
			Assert.Equal(CDRConstraintsEnum.Mandatory, back.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
			// AddStatusCodes linked Open to the type but not Closed, so Open validates and Closed
			// fails with 7132003.
			Assert.True(back.ValidateStatusCode(open).IsSuccess);
			Fails(7132003, back.ValidateStatusCode(closed));
			// A type with neither code nor description is refused with 3593000.
			Fails(3593000, New<ApplicationType>("ApplicationType").Add());
		}

		[Fact]
		public void UpdateKeepsPrimarySiteMandatoryOnlyForAccountAfterCommit()
		{
			// Under AccountAfterCommit, an update puts PrimarySite back to Mandatory after it was
			// stored as Cannot. Under PerPermit, the stored Cannot stays.
			foreach (var (config, expected) in new[] { (CDRAccountTypeConfiguration.AccountAfterCommit, CDRConstraintsEnum.Mandatory), (CDRAccountTypeConfiguration.PerPermit, CDRConstraintsEnum.Cannot) })
			{
				ApplicationType type = New<ApplicationType>("ApplicationType");
				type.ApplicationType = type.Description = config.ToString();
				type.AccountTypeConfiguration = config;
				type.ProcessCollectionsRecursively = true;
				type.AddConstraints();
				Assert.True(type.Add().IsSuccess);
				IConstraint site = type.Constraints.Cast<IConstraint>().First(c => c.ConstraintControlType == CDRConstraintControlEnum.PrimarySite);
				site.Setting = CDRConstraintsEnum.Cannot;
				// PrimarySite is stored as Cannot before the type is edited.
				Assert.True(site.Update().IsSuccess);

				ApplicationType edit = New<ApplicationType>("ApplicationType");
				edit.ApplicationTypeKey = type.ApplicationTypeKey;
				edit.Description = "Edited";
				// The edit object carries only the key and a new description, and its Update is
				// expected to apply the PrimarySite rule.
				Assert.True(edit.Update().IsSuccess);
				Assert.Equal(expected, edit.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
				// An empty description is refused on update with the same 3593000 as on add.
				edit.Description = "";
				Fails(3593000, edit.Update());
			}
		}

		[Fact]
		public void DeleteCascadesInOneTransaction()
		{
			IProjectStatusCode open = Code<IProjectStatusCode>("ProjectStatusCode", "Open", "Open");
			// USED ends up as the first type, BLD. ELE is created after it and takes the next key.
			ApplicationType used = null;
			foreach (string code in new[] { "BLD", "ELE" })
			{
				ApplicationType type = New<ApplicationType>("ApplicationType");
				type.ApplicationType = type.Description = code;
				type.ProcessCollectionsRecursively = true;
				type.AddConstraints();
				type.AddStatusCodes();
				Assert.True(type.Add().IsSuccess);
				ApplicationProcessState state = New<ApplicationProcessState>("ApplicationProcessState");
				state.Code = "INTAKE";
				state.ApplicationType = type;
				state.IsInitialProcessState = true;
				state.ProjectApplicationStatus = open;
				state.ProcessCollectionsRecursively = true;
				state.AddConstraints();
				// Each type gets an initial INTAKE state with its 16 constraints and a C1
				// condition type at that state.
				Assert.True(state.Add().IsSuccess);
				NewType<ConditionType>("ConditionType", type, "C1", state);
				used = used == null ? type : used;
			}
			// An application on BLD blocks BLD's deletion.
			NewApplication(used);

			// The refused delete removes nothing: both types still have their 17 type constraints,
			// 16 state constraints and one status link.
			Fails(7132998, used.Delete());
			Assert.Equal(2 * (17 + 16), Count("ConstraintCollection"));
			Assert.Equal(2, Count("StatusCodeLinkCollection"));

			ApplicationType other = New<ApplicationType>("ApplicationType");
			// This relies on ELE's key being BLD's key plus one.
			other.ApplicationTypeKey = used.ApplicationTypeKey + 1;
			Assert.True(other.Delete().IsSuccess);
			// Deleting ELE removes its constraints, status link, condition type, state and the
			// type itself, leaving only BLD's set.
			Assert.Equal(new[] { 17 + 16, 1, 1, 1, 1 }, new[] { "Constraint", "StatusCodeLink", "ConditionType", "ApplicationProcessState", "ApplicationType" }.Select(n => Count(n + "Collection")));
		}

		[Fact]
		public void CloneCopiesStatusCodesCodeViolationGroupsAndAtCostFeeLinks()
		{
			Code<IProjectStatusCode>("ProjectStatusCode", "Open", "Open");
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationType = type.Description = "BLD";
			type.ProcessCollectionsRecursively = true;
			type.AddStatusCodes();
			Assert.True(type.Add().IsSuccess);
			ApplicationProcessState state = NewState(type, "INTAKE");
			InspectionType footing = NewType<InspectionType>("InspectionType", type, "FOOT", state);
			ReviewType plan = NewType<ReviewType>("ReviewType", type, "PLAN", null);
			ICodeViolationGroup ubc = Code<ICodeViolationGroup>("CodeViolationGroup", "UBC", "Building code");
			InspectionTypeCodeViolationGroup inspGroup = New<InspectionTypeCodeViolationGroup>("InspectionTypeCodeViolationGroup");
			inspGroup.InspectionType = footing;
			inspGroup.CodeViolationGroup = ubc;
			Assert.True(inspGroup.Add().IsSuccess);
			ReviewTypeCodeViolationGroup reviewGroup = New<ReviewTypeCodeViolationGroup>("ReviewTypeCodeViolationGroup");
			reviewGroup.ReviewType = plan;
			reviewGroup.CodeViolationGroup = ubc;
			Assert.True(reviewGroup.Add().IsSuccess);
			// The at-cost fee is the one whose inspection and review links the clone carries over.
			FeeType atCost = NewFee(type, LibraryFee("ATC", ApplicationFeeType.AtCost));
			FeeInspectionTypeLink inspLink = New<FeeInspectionTypeLink>("FeeInspectionTypeLink");
			inspLink.FeeType = atCost;
			inspLink.InspectionType = footing;
			FeeReviewTypeLink reviewLink = New<FeeReviewTypeLink>("FeeReviewTypeLink");
			reviewLink.FeeType = atCost;
			reviewLink.ReviewType = plan;
			Assert.True(inspLink.Add().IsSuccess && reviewLink.Add().IsSuccess);

			IComponent copy;
			// The clone gets a new key and its own copies of the status link, the inspection type,
			// the process state, the code-violation links, and the at-cost fee with its inspection
			// link.
			Assert.True(type.CloneApplicationType(new CloningRule("this"), out copy).IsSuccess);
			ApplicationType clone = (ApplicationType)copy;
			Assert.NotEqual(type.ApplicationTypeKey, clone.ApplicationTypeKey);
			Assert.Equal("Open", ((IStatusCodeLink)Assert.Single(clone.StatusCodes.Cast<object>())).StatusCode.Code);
			InspectionType newFooting = (InspectionType)Assert.Single(clone.InspectionTypes.Cast<object>());
			Assert.NotEqual(footing.InspectionTypeKey, newFooting.InspectionTypeKey);
			Assert.Equal("INTAKE", newFooting.AddOnProcessState.Code);
			// The copied inspection type points at a copied INTAKE state that belongs to the
			// clone, not the original.
			Assert.Equal(clone.ApplicationTypeKey, newFooting.AddOnProcessState.ApplicationType.ApplicationTypeKey);
			Assert.Equal(1, Count("InspectionTypeCodeViolationGroupCollection", c => c.InspectionType = newFooting.InspectionTypeKey));
			int newFee = ((IFeeType)Assert.Single(clone.AtCostFeeTypes.Cast<object>())).FeeTypeKey;
			Assert.Equal(1, Count("FeeInspectionTypeLinkCollection", c => { c.FeeType = newFee; c.InspectionType = newFooting.InspectionTypeKey; }));
			// Review-side rows are doubled as well: two fee-review links and two review
			// code-violation links now exist, one original and one copy of each.
			Assert.Equal(new[] { 2, 2 }, new[] { Count("FeeReviewTypeLinkCollection"), Count("ReviewTypeCodeViolationGroupCollection") });
		}

		[Fact]
		public void FeeClassListsAndStartDetailTypesSortTheTypesFees()
		{
			IApplicationType other = NewApplicationType("ELE");
			ApplicationType type = (ApplicationType)NewApplicationType("BLD");
			FeeType regular = NewFee(type, LibraryFee("PERMIT", ApplicationFeeType.Normal));
			FeeType deposit = NewFee(type, LibraryFee("DEP", ApplicationFeeType.Deposit));
			FeeType atCost = NewFee(type, LibraryFee("ATC", ApplicationFeeType.AtCost));
			FeeType extra = NewFee(type, LibraryFee("ADD", ApplicationFeeType.AdditionalDeposit));
			FeeType unknown = NewFee(type, LibraryFee("ANY", ApplicationFeeType.Unknown));
			NewFee(other, LibraryFee("ELEC", ApplicationFeeType.Normal));
			// Unknown-class fees are listed with the regular ones. Each class list holds only this
			// type's fees, so ELE's ELEC fee appears in none of them.
			Func<IFeeTypeCollection, int[]> keys = c => c.Cast<IFeeType>().Select(f => f.FeeTypeKey).ToArray();
			Assert.Equal(new[] { regular.FeeTypeKey, unknown.FeeTypeKey }, keys(type.RegularFeeTypes));
			Assert.Equal(new[] { deposit.FeeTypeKey }, keys(type.DepositFeeTypes));
			Assert.Equal(new[] { atCost.FeeTypeKey }, keys(type.AtCostFeeTypes));
			Assert.Equal(new[] { extra.FeeTypeKey }, keys(type.AdditionalDeposit));

			foreach (bool start in new[] { true, false, true })
			{
				ApplicationDetailType detail = New<ApplicationDetailType>("ApplicationDetailType");
				detail.Description = "Detail";
				detail.ApplicationType = type;
				detail.IsShownInStartApplication = start;
				Assert.True(detail.Add().IsSuccess);
			}
			// Only the two detail types shown in start application are listed.
			Assert.Equal(2, type.StartApplicationDetailTypes.Count);
		}

		[Fact]
		public void InitialAndCompletedStatesAreFoundByTheirFlags()
		{
			ApplicationType type = (ApplicationType)NewApplicationType("BLD");
			ApplicationType none = (ApplicationType)NewApplicationType("ELE");
			NewState(type, "REVIEW");
			ApplicationProcessState intake = NewState(type, "INTAKE", Code<IProjectStatusCode>("ProjectStatusCode", "Open", "Open"));
			ApplicationProcessState done = NewState(type, "DONE");
			// DONE is marked completed by an update after it was stored.
			done.IsCompletedProcessState = true;
			Assert.True(done.Update().IsSuccess);

			// CheckInitialState has an int overload that gives the state key and a string overload
			// that gives its code. With no initial state it returns false and sets the key to 0.
			Assert.True(type.CheckInitialState(out int key));
			Assert.Equal(intake.ProcessStateKey, key);
			Assert.True(type.CheckInitialState(out string code));
			Assert.Equal("INTAKE", code);
			Assert.False(none.CheckInitialState(out key));
			Assert.Equal(0, key);
			Assert.True(type.CheckCompletedState("DONE"));
			Assert.False(type.CheckCompletedState("REVIEW"));
			// The completed-state lookup matches the code exactly, so lower-case "done", a space
			// and an empty string all fail.
			Assert.False(type.CheckCompletedState("done"));
			Assert.False(type.CheckCompletedState(" "));
			Assert.False(type.CheckCompletedState(""));
		}

		// What applies at a process state
		[Fact]
		public void ConditionTypesAtAStateAreThoseLinkedToItAndInEffect()
		{
			IApplicationType type = NewApplicationType("BLD"), other = NewApplicationType("ELE");
			ApplicationProcessState intake = NewState(type, "INTAKE"), review = NewState(type, "REVIEW");
			// Of the six condition types, only C0 (effective yesterday) and C1 (default dates) are
			// at this type's INTAKE and in effect. C2 is at another state, C3 expired yesterday,
			// C4 starts tomorrow and C5 belongs to ELE.
			ConditionType c1 = NewType<ConditionType>("ConditionType", type, "C1", intake);
			ConditionType c0 = NewType<ConditionType>("ConditionType", type, "C0", intake, DateTime.Today.AddDays(-1));
			NewType<ConditionType>("ConditionType", type, "C2", review);
			NewType<ConditionType>("ConditionType", type, "C3", intake, default, DateTime.Today.AddDays(-1));
			NewType<ConditionType>("ConditionType", type, "C4", intake, DateTime.Today.AddDays(1));
			NewType<ConditionType>("ConditionType", other, "C5", intake);

			Assert.True(type.GetProcessStateConditionTypes(intake.ProcessStateKey, out ComponentList list).IsSuccess);
			// The expected list is C0, then C1, although C1 was added first.
			Assert.Equal(new[] { c0.ConditionTypeKey.ToString(), c1.ConditionTypeKey.ToString() }, Keys(list));

			ConditionType again = New<ConditionType>("ConditionType");
			again.Code = "C1";
			again.Description = c1.Description;
			again.ApplicationType = type;
			// A second condition type with C1's code and description on the same type is still
			// added, with warning 3600995 in its result.
			Result warned = again.Add();
			Assert.True(warned.IsSuccess);
			Assert.Contains(warned, i => i.Code == 3600995 && i.Severity == ResultSeverity.Warning);
		}

		[Fact]
		public void EachStateLookupFiltersByTypeStateAndDateInItsOwnOrder()
		{
			ApplicationType type = (ApplicationType)NewApplicationType("BLD");
			ApplicationProcessState intake = NewState(type, "INTAKE"), review = NewState(type, "REVIEW");
			DateTime past = DateTime.Today.AddDays(-1), future = DateTime.Today.AddDays(1);
			InspectionType i1 = NewType<InspectionType>("InspectionType", type, "I1", intake);
			// The inspection type that expired yesterday and the review type that starts tomorrow
			// are both left out.
			NewType<InspectionType>("InspectionType", type, "I0", intake, default, past);
			NewType<InspectionType>("InspectionType", type, "I2", review);
			ReviewType r1 = NewType<ReviewType>("ReviewType", type, "R1", intake);
			NewType<ReviewType>("ReviewType", type, "R0", intake, future);
			ComponentList list;
			Assert.True(type.GetProcessStateInspectionTypes(intake.ProcessStateKey, out list).IsSuccess);
			Assert.Equal(new[] { i1.InspectionTypeKey.ToString() }, Keys(list));
			Assert.True(type.GetProcessStateReviewTypes(intake.ProcessStateKey, out list).IsSuccess);
			Assert.Equal(new[] { r1.ReviewTypeKey.ToString() }, Keys(list));

			int[] groups = new[] { "Plumbers", "Electricians", "Old" }.Select(text =>
			{
				LicenseGroup g = New<LicenseGroup>("LicenseGroup");
				g.Description = text;
				g.ApplicationType = type;
				g.AddOnProcessState = intake;
				if (text == "Old") g.ExpireDate = past;
				Assert.True(g.Add().IsSuccess);
				return g.LicenseGroupKey;
			}).ToArray();
			Assert.True(type.GetProcessStateRequiredLicenses(intake.ProcessStateKey, out list).IsSuccess);
			// The expired Old group is left out. The expected order is Electricians, then
			// Plumbers, the reverse of the order they were added.
			Assert.Equal(new[] { groups[1].ToString(), groups[0].ToString() }, Keys(list));

			FeeType late = NewFee(type, LibraryFee("LATE", ApplicationFeeType.Normal, 2), intake);
			FeeType first = NewFee(type, LibraryFee("FIRST", ApplicationFeeType.Normal, 1), intake);
			Welririx.CDR.FeeType gone = LibraryFee("GONE", ApplicationFeeType.Normal, 1);
			// Expiring the library fee drops GONE from the list, even though its project fee type
			// sets no dates.
			gone.SetDataValue("EXPDATE", past);
			Assert.True(gone.Update().IsSuccess);
			NewFee(type, gone, intake);
			NewFee(type, LibraryFee("LATER", ApplicationFeeType.Normal), review);
			Assert.True(type.GetProcessStateFeeTypes(intake.ProcessStateKey, out list).IsSuccess);
			// FIRST (calculation order 1) is expected before LATE (order 2). LATER sits at another
			// state and is not listed.
			Assert.Equal(new[] { first.FeeTypeKey.ToString(), late.FeeTypeKey.ToString() }, Keys(list));

			int[] details = new[] { ("Zeta", 1, default(DateTime)), ("Alpha", 2, DateTime.Today), ("Old", 3, past) }.Select(d =>
			{
				ApplicationDetailType t = New<ApplicationDetailType>("ApplicationDetailType");
				t.Description = d.Item1;
				t.DisplayOrder = d.Item2;
				t.ExpireDate = d.Item3;
				t.ApplicationType = type;
				t.AddOnProcessState = intake;
				Assert.True(t.Add().IsSuccess);
				return t.ApplicationDetailTypeKey;
			}).ToArray();
			Assert.True(type.GetProcessStateApplicationDetails(intake.ProcessStateKey, out list).IsSuccess);
			// Alpha, which expires today, still counts, but Old does not. By default Alpha comes
			// before Zeta; with the extra true argument, Zeta (display order 1) comes before Alpha
			// (display order 2).
			Assert.Equal(new[] { details[1].ToString(), details[0].ToString() }, Keys(list));
			Assert.True(type.GetProcessStateApplicationDetails(intake.ProcessStateKey, true, out list).IsSuccess);
			Assert.Equal(new[] { details[0].ToString(), details[1].ToString() }, Keys(list));
			Assert.True(type.GetProcessStateApplicationDetails(review.ProcessStateKey, out list).IsSuccess);
			// A state with nothing at it still succeeds, with an empty list.
			Assert.Equal(0, list.Count);
		}

		// Process states
		[Fact]
		public void ProcessStateAddCreatesConstraintsAndDeleteCascades()
		{
			IApplicationType type = NewApplicationType("BLD");
			ApplicationProcessState intake = New<ApplicationProcessState>("ApplicationProcessState");
			intake.Code = "INTAKE";
			// A process state without an application type is refused with 3616000.
			Fails(3616000, intake.Add());
			intake.ApplicationType = type;
			intake.ProcessCollectionsRecursively = true;
			Assert.True(intake.AddConstraints().IsSuccess);
			Assert.True(intake.Add().IsSuccess);
			ApplicationProcessState review = NewState(type, "REVIEW");
			IConstraint[] constraints = intake.Constraints.Cast<IConstraint>().ToArray();
			// A state gets 16 constraints, all Cannot, found by filtering Milestone on its key.
			Assert.Equal(16, Count("ConstraintCollection", c => c.Milestone = intake.ProcessStateKey));
			Assert.All(constraints, c => Assert.Equal(CDRConstraintsEnum.Cannot, c.Setting));

			NewFee(type, LibraryFee("PERMIT", ApplicationFeeType.Normal), intake);
			ApplicationDetailType detail = New<ApplicationDetailType>("ApplicationDetailType");
			detail.Description = "Detail";
			detail.ApplicationType = type;
			detail.AddOnProcessState = intake;
			Assert.True(detail.Add().IsSuccess);
			NewType<InspectionType>("InspectionType", type, "I1", intake);
			NewType<InspectionType>("InspectionType", type, "I2", review);
			NewType<ReviewType>("ReviewType", type, "R1", intake);
			NewType<ConditionType>("ConditionType", type, "C1", intake);
			LicenseGroup group = New<LicenseGroup>("LicenseGroup");
			group.Description = "Trades";
			group.ApplicationType = type;
			group.AddOnProcessState = intake;
			Assert.True(group.Add().IsSuccess);
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			check.CheckTitle = "Fees";
			check.CheckType = ProjectProcessStateCheckType.Unpaid_fees_required;
			check.ProcessState = intake;
			Assert.True(check.Add().IsSuccess);

			// Deleting INTAKE removes everything tied to it: fee, detail, inspection, review and
			// condition types, the licence group, the status check and the constraints. I2 at
			// REVIEW and the REVIEW state remain.
			Assert.True(intake.Delete().IsSuccess);
			Assert.Equal(0, Count("FeeTypeCollection") + Count("ApplicationDetailTypeCollection") + Count("ReviewTypeCollection")
				+ Count("ConditionTypeCollection") + Count("LicenseGroupCollection") + Count("ProcessStateStatusCheckCollection") + Count("ConstraintCollection"));
			Assert.Equal(1, Count("InspectionTypeCollection"));
			Assert.Equal(1, Count("ApplicationProcessStateCollection"));
		}

		// Status checks
		[Fact]
		public void StatusChecksAreStoredAndListWhatTheyCheck()
		{
			IApplicationType type = NewApplicationType("BLD");
			ApplicationProcessState intake = NewState(type, "INTAKE");
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			check.ProcessState = intake;
			check.CheckType = ProjectProcessStateCheckType.Conditions_status_required;
			// A status check needs a title and fails with 3617001 without one.
			Fails(3617001, check.Add());
			check.CheckTitle = "Conditions approved";
			Assert.True(check.Add().IsSuccess);
			IConditionApproval ok = Code<IConditionApproval>("ConditionApproval", "OK", "Approved");
			foreach (string code in new[] { "C1", "C2" })
			{
				ProcessStateConditionStatusCheck item = New<ProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck");
				item.ConditionType = NewType<ConditionType>("ConditionType", type, code, null);
				if (code == "C1") item.ApprovalCode = ok;
				// Each condition item needs its status check and fails with 3618002 without one.
				Fails(3618002, item.Add());
				item.ProcessStateStatusCheck = check;
				Assert.True(item.Add().IsSuccess);
			}
			ProcessStateStatusCheck back = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			back.ProcessStateStatusCheckKey = check.ProcessStateStatusCheckKey;
			// Items are joined by " or ". When an approval code is set, it follows the condition
			// code after " - ".
			Assert.Equal("( C1 - OK ) or ( C2)", back.CheckTypeResults);
			// With neither date set, the check is in effect.
			Assert.True(back.IsEffective);
			back.CheckTitle = "Approved";
			Assert.True(back.Update().IsSuccess);
			Assert.True(back.Delete().IsSuccess);
			Assert.Equal(0, Count("ProcessStateStatusCheckCollection") + Count("ProcessStateConditionStatusCheckCollection"));
		}

		[Fact]
		public void EachCheckTypeListsItsOwnItemsAndEffectiveDatesCount()
		{
			IApplicationType type = NewApplicationType("BLD");
			ApplicationProcessState intake = NewState(type, "INTAKE");
			// Each check is titled with its check type's name and stored at INTAKE.
			Func<ProjectProcessStateCheckType, ProcessStateStatusCheck> newCheck = kind =>
			{
				ProcessStateStatusCheck c = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
				c.CheckTitle = kind.ToString();
				c.CheckType = kind;
				c.ProcessState = intake;
				Assert.True(c.Add().IsSuccess);
				return c;
			};
			ProcessStateFeeStatusCheck fee = New<ProcessStateFeeStatusCheck>("ProcessStateFeeStatusCheck");
			fee.ProcessStateStatusCheck = newCheck(ProjectProcessStateCheckType.Unpaid_fees_required);
			fee.FeeType = NewFee(type, LibraryFee("PERMIT", ApplicationFeeType.Normal));
			// A fee item needs a fee status and fails with 3619004 without one.
			Fails(3619004, fee.Add());
			fee.FeeStatus = FeeStatus.Paid;
			Assert.True(fee.Add().IsSuccess);
			ProcessStateInspectionStatusCheck insp = New<ProcessStateInspectionStatusCheck>("ProcessStateInspectionStatusCheck");
			insp.ProcessStateStatusCheck = newCheck(ProjectProcessStateCheckType.Required_inspection_results);
			insp.InspectionType = NewType<InspectionType>("InspectionType", type, "FOOT", null);
			insp.InspectionResult = Code<IInspectionResult>("InspectionResult", "PASS", "Passed");
			Assert.True(insp.Add().IsSuccess);
			ProcessStateReviewStatusCheck review = New<ProcessStateReviewStatusCheck>("ProcessStateReviewStatusCheck");
			review.ProcessStateStatusCheck = newCheck(ProjectProcessStateCheckType.Required_reviews);
			review.ReviewType = NewType<ReviewType>("ReviewType", type, "PLAN", null);
			Assert.True(review.Add().IsSuccess);
			// The licence check is given no items.
			ProcessStateStatusCheck licences = newCheck(ProjectProcessStateCheckType.Required_license_types);

			string[] texts = Enumerable.Range(0, 4).Select(i =>
			{
				ProcessStateStatusCheck back = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
				// This assumes the four checks got consecutive keys with the licence check last,
				// so i from 0 to 3 walks the fee, inspection, review and licence checks.
				back.ProcessStateStatusCheckKey = licences.ProcessStateStatusCheckKey - 3 + i;
				return back.CheckTypeResults;
			}).ToArray();
			// Each check type describes its own items: the fee by library description and status,
			// the inspection by type and result, and the review by type alone. A check with no
			// items gives an empty string.
			Assert.Equal(new[] { "( PERMIT fee - " + FeeStatus.Paid + " )", "( FOOT - PASS )", "( PLAN)", "" }, texts);

			// IsEffective compares the unsaved dates with the current time, so an effective date
			// tomorrow or an expiry a minute ago makes it false.
			licences.EffectiveDate = DateTime.Now.AddDays(1);
			Assert.False(licences.IsEffective);
			licences.EffectiveDate = DateTime.Now.AddDays(-1);
			licences.ExpireDate = DateTime.Now.AddMinutes(-1);
			Assert.False(licences.IsEffective);
			licences.ExpireDate = DateTime.Now.AddMinutes(1);
			Assert.True(licences.IsEffective);
		}

		[Fact]
		public void CaseCheckDeleteRemovesItsCasesAndAFailedCaseDeleteKeepsEverything()
		{
			IApplicationType type = NewApplicationType("BLD");
			ApplicationProcessState intake = NewState(type, "INTAKE");
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			check.CheckTitle = "Open cases";
			check.CheckType = ProjectProcessStateCheckType.Open_case_subcontractors_required;
			check.ProcessState = intake;
			check.ExpireDate = DateTime.Today.AddDays(-1);
			Assert.True(check.Add().IsSuccess);
			ProcessStateCaseStatusCheck refused = New<ProcessStateCaseStatusCheck>("ProcessStateCaseStatusCheck");
			refused.ProcessStateStatusCheckKey = check;
			refused.CaseInfoStatus = "OPEN";
			// Items cannot be added while the check's ExpireDate is in the past; the attempt fails
			// with 2029.
			Fails(2029, refused.Add());
			// Clearing the expiry lets both case items be added.
			check.ExpireDate = default;
			Assert.True(check.Update().IsSuccess);
			foreach (string status in new[] { "OPEN", "HOLD" })
			{
				ProcessStateCaseStatusCheck item = New<ProcessStateCaseStatusCheck>("ProcessStateCaseStatusCheck");
				item.ProcessStateStatusCheckKey = check;
				item.CaseInfoStatus = status;
				Assert.True(item.Add().IsSuccess);
			}

			ProcessStateStatusCheck first = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			first.ProcessStateStatusCheckKey = check.ProcessStateStatusCheckKey;
			Assert.Equal(2, first.ProcessStateCaseStatusCheck.Count);
			// One case is deleted through the loaded collection, and then deleting the check from
			// the same object fails with 3617997. Both the check and the other case stay stored.
			Assert.True(((IComponent)first.ProcessStateCaseStatusCheck[1]).Delete().IsSuccess);
			Fails(3617997, first.Delete());
			Assert.Equal(1, Count("ProcessStateStatusCheckCollection"));
			Assert.Equal(1, Count("ProcessStateCaseStatusCheckCollection"));

			// A fresh object for the same key deletes the check along with its remaining case.
			ProcessStateStatusCheck second = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			second.ProcessStateStatusCheckKey = check.ProcessStateStatusCheckKey;
			Assert.True(second.Delete().IsSuccess);
			Assert.Equal(0, second.ProcessStateCaseStatusCheck.Count);
			Assert.Equal(0, Count("ProcessStateStatusCheckCollection") + Count("ProcessStateCaseStatusCheckCollection"));
		}
	}
}
