/*
 * Tests the project application lifecycle on the server: creating applications from an application
 * type (numbering, status, initial state, conditions and billing account), editing and renumbering
 * them, deleting them, managing applicants, and checking contractor licences against required
 * licence groups. Private helpers store the records each test needs and assert every Add.
 * Application types and applications come from the inherited NewApplicationType and NewApplication
 * helpers. Reload reads an application back by key, so assertions see stored data rather than the
 * in-memory object. Each test builds its own types, contacts and licences from nothing.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Create, edit, delete applications; applicants; contractor licences.</summary>
	public class ApplicationTests : Server
	{
		/// <summary>A process state CODE of TYPE; the initial one when INITIAL.</summary>
		private IApplicationProcessState NewState(IApplicationType type, string code, bool initial)
		{
			// New<T> builds a component of the named class; it reaches the store only when Add
			// succeeds below.
			IApplicationProcessState state = New<IApplicationProcessState>("ApplicationProcessState");
			state.Code = code;
			state.ApplicationType = type;
			state.IsInitialProcessState = initial;
			// Each helper asserts its own Add, so a broken setup fails at the record that could
			// not be stored and not at some later, less telling assertion.
			Assert.True(state.Add().IsSuccess);
			return state;
		}

		/// <summary>A stored contact of a new identity named NAME.</summary>
		private IContact NewContact(string name)
		{
			// Records outside this module are created by full class name through
			// ServerApplication.NewComponent. The identity is stored first because the contact
			// points at it.
			IContactIdentity identity = (IContactIdentity)ServerApplication.NewComponent("Welririx.Resources.ContactIdentity", null, User);
			identity.LastName = name;
			Assert.True(identity.Add().IsSuccess);
			IContact contact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, User);
			contact.Identity = identity;
			Assert.True(contact.Add().IsSuccess);
			return contact;
		}

		/// <summary>An applicant of CONTACT, on APP when given (set first, so the primary flag can follow the type's rule).</summary>
		private IApplicant NewApplicant(IContact contact, ProjectApplicantType type, bool primary = false, IProjectApplication app = null)
		{
			// The applicant is only built, never stored here. Callers hand it to Add, AddApplicant
			// or the multi-application calls, and those decide whether it is saved.
			IApplicant applicant = New<IApplicant>("Applicant");
			// PrimaryFlagCarriesTheAccountHolderFlagOnlyWhereTheTypeSaysSo depends on this order:
			// the account-holder flag follows the primary flag or not according to the
			// application's type.
			if (app != null) applicant.ProjectApplication = app;
			applicant.Contact = contact;
			applicant.ApplicantType = type;
			applicant.IsPrimaryApplicant = primary;
			return applicant;
		}

		/// <summary>
		/// Builds a second object that holds only the key and loads it. The concrete type also
		/// exposes members such as Comments, Conditions and StatusLog.
		/// </summary>
		private ProjectApplication Reload(IProjectApplication app)
		{
			ProjectApplication back = New<ProjectApplication>("ProjectApplication");
			back.ProjectApplicationKey = app.ProjectApplicationKey;
			Assert.True(back.LoadByKey().IsSuccess);
			return back;
		}

		/// <summary>
		/// A contractor licence type whose code and description are both CODE, used by
		/// RequireLicences and NewLicense.
		/// </summary>
		private IContractorLicenseType NewLicenseType(string code)
		{
			IContractorLicenseType type = (IContractorLicenseType)ServerApplication.NewComponent("Welririx.Resources.ContractorLicenseType", null, User);
			type.Code = code;
			type.Description = code;
			Assert.True(type.Add().IsSuccess);
			return type;
		}

		private IContractorsLicense NewLicense(IContact holder, IContractorLicenseType type, DateTime expires)
		{
			IContractorsLicense licence = (IContractorsLicense)ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", null, User);
			// The licence is held by the contact's identity rather than the contact. Licence
			// checks later find it through the identity behind an applicant's contact.
			licence.Licensee = holder.Identity;
			licence.LicenseType = type;
			licence.ExpireDate = expires;
			Assert.True(licence.Add().IsSuccess);
			return licence;
		}

		[Fact]
		public void AddNumbersFromPrefixTakesOpenStatusAndEntersInitialState()
		{
			IApplicationType bld = NewApplicationType("BLD", "BP-");
			IProjectStatusCode open = New<IProjectStatusCode>("ProjectStatusCode");
			open.Code = "Open";
			open.Description = "Open";
			Assert.True(open.Add().IsSuccess);
			// This status link lets the type's applications take "Open". The FENCE type below has
			// no such link, and its status code stays a single space.
			IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
			link.ApplicationTypeKey = bld;
			link.StatusCode = open;
			Assert.True(link.Add().IsSuccess);
			IApplicationProcessState intake = NewState(bld, "INTAKE", true);
			ConditionType setback = New<ConditionType>("ConditionType");
			setback.Code = "SETBACK";
			setback.Description = "Setback";
			setback.ApplicationType = bld;
			// Tying the condition type to the initial state makes Add create a SETBACK condition
			// on each new application.
			setback.AddOnProcessState = intake;
			Assert.True(setback.Add().IsSuccess);

			// Two applications of one type show that each number is built from that application's
			// own key; for example, key 4 gives "BP-4".
			foreach (IProjectApplication app in new[] { NewApplication(bld), NewApplication(bld) })
			{
				ProjectApplication back = Reload(app);
				Assert.Equal("BP-" + app.ProjectApplicationKey, back.ApplicationNumber);
				Assert.Equal("Open", back.ProjectApplicationStatus.Code);
				Assert.Equal("INTAKE", back.ProcessState.Code);
				// Each application carries only the condition its type adds at INTAKE, and logs
				// its status exactly once.
				Assert.Equal("SETBACK", ((ICondition)Assert.Single(back.Conditions)).ConditionType.Code);
				Assert.Single(back.StatusLog);
			}

			// A type with no prefix, no "Open" link and no initial state: the number is the key, the status stays blank.
			ProjectApplication fence = (ProjectApplication)NewApplication(NewApplicationType("FENCE"));
			// With no prefix, the number is the key's plain decimal text; for example, key 3 gives
			// "3".
			Assert.Equal(fence.ProjectApplicationKey.ToString(), fence.ApplicationNumber);
			Assert.Equal(" ", fence.ProjectApplicationStatus.Code);
			Assert.Empty(fence.Conditions);
		}

		[Fact]
		public void BillingAccountStepRunsOnlyUnderTheBillingLicence()
		{
			IApplicationType bld = NewApplicationType("BLD");
			// Without the billing licence, Add is expected to set up no real account, so the
			// account number stays at 0 or 1.
			Assert.True(Reload(NewApplication(bld)).Application.Account <= 1);

			// From here on the licence is granted. Add then fails with 3590000 for an application
			// that has no applicants at all.
			ServerApplication.GrantServerLicenseForTest("CDR Billing");
			IProjectApplication none = New<IProjectApplication>("ProjectApplication");
			none.ApplicationType = bld;
			Result noHolder = none.Add();
			Assert.False(noHolder.IsSuccess);
			Assert.Equal(3590000, noHolder.Code);

			ProjectApplication app = New<ProjectApplication>("ProjectApplication");
			app.ApplicationType = bld;
			IApplicant holder = NewApplicant(NewContact("Lee"), ProjectApplicantType.PrimaryApplicant, true);
			holder.IsRespAccountHolder = true;
			// The applicant is added to the in-memory list before Add, so Add sees a responsible
			// account holder and succeeds.
			app.Applicants.Add(holder);
			Result added = app.Add();
			Assert.True(added.IsSuccess, added.ToString());
			// After the account step the account number is above 1, and the stored applicant keeps
			// its account-holder flag.
			Assert.True(Reload(app).Application.Account > 1);
			Assert.True(((IApplicant)Assert.Single(Reload(app).Applicants)).IsRespAccountHolder);
		}

		[Fact]
		public void EditsAreSavedValuedRenumberedAndCopiedToSeveralApplications()
		{
			IApplicationType bld = NewApplicationType("BLD", "BP-");
			ProjectApplication app = (ProjectApplication)NewApplication(bld);
			app.Comments = "East fence";
			Assert.True(app.Update().IsSuccess);
			// DeclaredValuation is saved through UpdateApplicationValuation, not Update.
			// ApplyPrefix then renumbers with the key padded to six digits; for example, key 12
			// turns "BP-12" into "BP-000012".
			app.DeclaredValuation = 125000m;
			Assert.True(app.UpdateApplicationValuation().IsSuccess);
			Assert.True(app.ApplyPrefix().IsSuccess);
			ProjectApplication back = Reload(app);
			Assert.Equal("East fence", back.Comments);
			Assert.Equal(125000m, back.DeclaredValuation);
			Assert.Equal("BP-" + app.ProjectApplicationKey.ToString("D6"), back.ApplicationNumber);
			Assert.True(back.UpdateLastActivityForApplication().IsSuccess);

			ProjectApplication other = (ProjectApplication)NewApplication(bld);
			ProjectApplication values = New<ProjectApplication>("ProjectApplication");
			values.Comments = "Recheck";
			values.ProjectPhaseName = "Phase 2";
			// UpdateMultipleApplications applies the fields set on VALUES to each key. Comments
			// are appended after a space ("East fence" becomes "East fence Recheck"), while
			// ProjectPhaseName is set outright. The key list is passed by reference and is
			// expected back empty.
			ArrayList keys = new ArrayList { app.ProjectApplicationKey, other.ProjectApplicationKey };
			Assert.True(values.UpdateMultipleApplications(ref keys).IsSuccess);
			Assert.Empty(keys);
			Assert.Equal("East fence Recheck", Reload(app).Comments);
			Assert.Equal("Phase 2", Reload(other).ProjectPhaseName);

			IProjectApplication missing = New<IProjectApplication>("ProjectApplication");
			// Key 99 names no stored application here, so updating its last activity is expected
			// to fail.
			missing.ProjectApplicationKey = 99;
			Assert.False(missing.UpdateLastActivityForApplication().IsSuccess);
		}

		[Fact]
		public void DataValidationRefusesBothAddressAndParcel()
		{
			// DataValidation accepts neither site and accepts an address alone, but fails with
			// 3592999 once a parcel is set as well.
			ProjectApplication app = (ProjectApplication)NewApplication(NewApplicationType("BLD"));
			Assert.True(app.DataValidation().IsSuccess);
			app.Address.AddressKey = 5;
			Assert.True(app.DataValidation().IsSuccess);
			app.Parcel.ParcelKey = 7;
			Assert.Equal(3592999, app.DataValidation().Code);
		}

		[Fact]
		public void DeleteRemovesAnApplicationButOnlyMarksOneWithFeesDeleted()
		{
			IApplicationType bld = NewApplicationType("BLD");
			IApplicationProcessState intake = NewState(bld, "INTAKE", true);
			ConditionType setback = New<ConditionType>("ConditionType");
			setback.Code = "SETBACK";
			setback.ApplicationType = bld;
			setback.AddOnProcessState = intake;
			Assert.True(setback.Add().IsSuccess);
			// The soft delete below is expected to set this stored "Deleted" status.
			IProjectStatusCode deleted = New<IProjectStatusCode>("ProjectStatusCode");
			deleted.Code = "Deleted";
			Assert.True(deleted.Add().IsSuccess);
			IProjectApplication plain = NewApplication(bld), withFee = NewApplication(bld);
			// A stored fee on the underlying application is what turns deletion into a status
			// change.
			IFee fee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, User);
			fee.Application = withFee.Application;
			fee.FeeCode = "PERMIT";
			Assert.True(fee.Add().IsSuccess);

			ProjectApplication gone = New<ProjectApplication>("ProjectApplication");
			gone.ProjectApplicationKey = plain.ProjectApplicationKey;
			// Without fees the record is removed outright, so loading it by key fails afterwards.
			Assert.True(gone.DeleteApplication().IsSuccess);
			Assert.False(gone.LoadByKey().IsSuccess);

			ProjectApplication kept = New<ProjectApplication>("ProjectApplication");
			kept.ProjectApplicationKey = withFee.ProjectApplicationKey;
			// With a fee, the application stays, is marked Deleted, loses its conditions and keeps
			// its fee. Deleting the already removed application a second time fails.
			Assert.True(kept.DeleteApplication().IsSuccess);
			ProjectApplication back = Reload(withFee);
			Assert.Equal("Deleted", back.ProjectApplicationStatus.Code);
			Assert.Empty(back.Conditions);
			Assert.Single(back.Application.Fees);
			Assert.False(gone.DeleteApplication().IsSuccess);
		}

		[Fact]
		public void ApplicantsAreAddedOnceSplitUpdatedAndDeleted()
		{
			ProjectApplication app = (ProjectApplication)NewApplication(NewApplicationType("BLD"));
			IContact lee = NewContact("Lee"), kim = NewContact("Kim");
			IApplicant first = NewApplicant(lee, ProjectApplicantType.PrimaryApplicant, true, app);
			Assert.True(first.IsRespAccountHolder); // the type makes the primary applicant the account holder
			Assert.True(app.AddApplicant(first, true).IsSuccess);
			IApplicant builder = NewApplicant(kim, ProjectApplicantType.CONTRACTOR);
			Assert.True(app.AddApplicant(builder).IsSuccess);
			// An applicant whose contact is already on the application is refused with 3592987,
			// whatever its applicant type. Kim was added as a contractor and is still refused as
			// an owner.
			Assert.Equal(3592987, app.AddApplicant(NewApplicant(lee, ProjectApplicantType.Owner), true).Code);
			Assert.Equal(3592987, app.AddApplicant(NewApplicant(kim, ProjectApplicantType.Owner), true).Code); // same contact and capacity
			// Park comes in as the new primary owner, so three applicants are stored: one
			// contractor and two others.
			Assert.True(app.AddApplicant(NewApplicant(NewContact("Park"), ProjectApplicantType.Owner, true, app), true).IsSuccess);

			ProjectApplication back = Reload(app);
			Assert.Equal(3, back.Applicants.Count);
			Assert.Equal(builder.ApplicantKey, ((IApplicant)Assert.Single(back.Contractors)).ApplicantKey);
			Assert.Equal(2, back.OtherApplicants.Count); // the first applicant was demoted
			((Applicant)builder).Comments = "On site daily";
			// UpdateApplicant saves the changed comment. A new Applicant given only the key is
			// expected to read it back from the store.
			Assert.True(back.UpdateApplicant(builder).IsSuccess);
			Applicant stored = New<Applicant>("Applicant");
			stored.ApplicantKey = builder.ApplicantKey;
			Assert.Equal("On site daily", stored.Comments);

			// DeleteApplicants removes every applicant of the application.
			Assert.True(back.DeleteApplicants().IsSuccess);
			Assert.Empty(Reload(app).Applicants);
		}

		[Fact]
		public void DuplicateAndCompareMatchContactCapacityAndType()
		{
			IContact lee = NewContact("Lee");
			IApplicantCapacityType owner = New<IApplicantCapacityType>("ApplicantCapacityType");
			owner.Code = "OWNR";
			Assert.True(owner.Add().IsSuccess);
			// Both applicants share one contact. They differ in type and in capacity object: b's
			// capacity is an unsaved code "ownr " that differs from "OWNR" only by case and a
			// trailing space.
			Applicant a = (Applicant)NewApplicant(lee, ProjectApplicantType.Owner);
			Applicant b = (Applicant)NewApplicant(lee, ProjectApplicantType.Contact);
			a.Capacity = owner;
			b.Capacity = New<IApplicantCapacityType>("ApplicantCapacityType");
			b.Capacity.Code = "ownr ";
			Assert.True(a.IsDuplicateApplicant(b));   // capacity compared trimmed and without case
			Assert.False(a.CompareApplicant(b));      // type and exact capacity differ
			b.ApplicantType = ProjectApplicantType.Owner;
			b.Capacity = owner;
			Assert.True(a.CompareApplicant(b));
			b.ExpireDate = DateTime.Today;            // expires today: no longer active
			Assert.False(a.IsDuplicateApplicant(b));
		}

		[Fact]
		public void SiteOwnersBecomeApplicantsTheFirstOnePrimary()
		{
			IContact lee = NewContact("Lee"), kim = NewContact("Kim"), old = NewContact("Old");
			Welririx.Property.IAddress address = (Welririx.Property.IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, User);
			Assert.True(address.Add().IsSuccess);
			foreach (IContact c in new[] { lee, kim, old })
			{
				// Each contact becomes an owner of the address. Old's link is marked not current.
				var link = (Welririx.Property.AddressContactLink)ServerApplication.NewComponent("Welririx.Property.AddressContactLink", null, User);
				// The address key is set by column name.
				link.SetDataValue("ADDRKEY", address.AddressKey);
				link.ContactKey = c.ContactKey;
				link.IsOwner = true;
				link.IsCurrent = c != old;
				Assert.True(link.Add().IsSuccess);
			}
			ProjectApplication app = New<ProjectApplication>("ProjectApplication");
			app.ApplicationType = NewApplicationType("BLD");
			app.Address = address;
			Assert.True(app.Add().IsSuccess);
			Assert.True(app.FillPrimarySiteCurrentOwners().IsSuccess);
			Assert.True(app.Update().IsSuccess);
			// Current owners come back in link order, Lee then Kim, with only the first one
			// primary. Old's non-current link adds no applicant.
			var owners = Reload(app).Applicants.Cast<IApplicant>().ToList();
			Assert.Equal(new[] { lee.ContactKey, kim.ContactKey }, owners.Select(o => o.Contact.ContactKey));
			Assert.Equal(new[] { true, false }, owners.Select(o => o.IsPrimaryApplicant));
		}

		[Fact]
		public void AnApplicantIsAddedToAndRemovedFromSeveralApplications()
		{
			IApplicationType bld = NewApplicationType("BLD");
			ProjectApplication a1 = (ProjectApplication)NewApplication(bld), a2 = (ProjectApplication)NewApplication(bld), a3 = (ProjectApplication)NewApplication(bld);
			IContact lee = NewContact("Lee");
			// a3 already has Lee as owner, so AddApplicantToAll is expected to list it in FAILED
			// and add Lee to a1 and a2 only. Every application ends with one applicant.
			Assert.True(a3.AddApplicant(NewApplicant(lee, ProjectApplicantType.Owner)).IsSuccess);
			ProjectApplicationCollection all = New<ProjectApplicationCollection>("ProjectApplicationCollection");
			foreach (ProjectApplication a in new[] { a1, a2, a3 }) all.Add(a);
			IProjectApplicationCollection failed;
			all.AddApplicantToAll(NewApplicant(lee, ProjectApplicantType.Owner), New<ISupervisorApproval>("SupervisorApproval"), false, out failed);
			Assert.Equal(a3.ProjectApplicationKey, ((IProjectApplication)Assert.Single(failed)).ProjectApplicationKey);
			Assert.All(new[] { a1, a2, a3 }, a => Assert.Single(Reload(a).Applicants));

			IContact kim = NewContact("Kim");
			ArrayList keys = new ArrayList { a1.ProjectApplicationKey, a2.ProjectApplicationKey };
			// The key list, not the application the call is made on, decides which applications
			// change. Kim joins a1 and a2, then Lee is removed from both; a3 is not in the list
			// and keeps its single applicant.
			Assert.True(a1.UpdateApplicantsForMultipleApplications(keys, NewApplicant(kim, ProjectApplicantType.CONTRACTOR), true).IsSuccess);
			Assert.Equal(2, Reload(a2).Applicants.Count);
			Assert.True(a1.RemoveApplicantsForMultipleApplications(keys, NewApplicant(lee, ProjectApplicantType.Owner)).IsSuccess);
			Assert.Equal(kim.ContactKey, ((IApplicant)Assert.Single(Reload(a1).Applicants)).Contact.ContactKey);
			Assert.Single(Reload(a3).Applicants);
		}

		/// <summary>TYPE's initial state INTAKE requires each of LICENCETYPES, each in a group of its own (1, 2, ...).</summary>
		private void RequireLicences(IApplicationType type, params IContractorLicenseType[] licenceTypes)
		{
			// Call once per type, since it adds its own initial INTAKE state.
			LicenseGroup group = New<LicenseGroup>("LicenseGroup");
			group.Description = "Contractors";
			group.ApplicationType = type;
			group.AddOnProcessState = NewState(type, "INTAKE", true);
			Assert.True(group.Add().IsSuccess);
			// Each licence type gets its own group number. With GC and EL, an application
			// therefore needs a current GC licence and a current EL licence.
			for (short i = 0; i < licenceTypes.Length; i++)
			{
				LicenseGroupType member = New<LicenseGroupType>("LicenseGroupType");
				member.LicenseGroup = group;
				member.ContractorLicenseType = licenceTypes[i];
				member.GroupNumber = (short)(i + 1);
				Assert.True(member.Add().IsSuccess);
			}
		}

		private Result AddCheck(IProjectApplication app, IContractorsLicense licence)
		{
			// The Result is returned unchecked, so callers can assert on refused duplicates.
			ApplicantLicenseCheck check = New<ApplicantLicenseCheck>("ApplicantLicenseCheck");
			check.ProjectApplication = app;
			check.RequiredContractorLicense = licence;
			return check.Add();
		}

		[Fact]
		public void RequiredLicencesPassOnlyWithACurrentLicencePerGroup()
		{
			IApplicationType bld = NewApplicationType("BLD");
			// With autofill off, adding a contractor creates no licence checks, so this test adds
			// them itself through AddCheck.
			bld.AutoFill = false;
			Assert.True(bld.Update().IsSuccess);
			IContractorLicenseType gc = NewLicenseType("GC"), el = NewLicenseType("EL");
			RequireLicences(bld, gc, el);
			ProjectApplication app = (ProjectApplication)NewApplication(bld);
			// Required licences are read from the groups at the initial state: GC, then EL.
			Assert.Equal(new[] { "GC", "EL" }, app.RequiredLicenses.Cast<IRequiredLicense>().Select(r => r.ContractorLicenseType.Code));
			// There are no checks yet, so the status check fails.
			Assert.False(app.CheckApplicationStatusLicenses());

			IContact builder = NewContact("Lee");
			Assert.True(app.AddApplicant(NewApplicant(builder, ProjectApplicantType.CONTRACTOR)).IsSuccess);
			Assert.Empty(app.ApplicantLicenseChecks); // no autofill on this type
			IContractorsLicense general = NewLicense(builder, gc, DateTime.Today.AddYears(1));
			IContractorsLicense electrical = NewLicense(builder, el, DateTime.Today.AddDays(-1));
			Assert.True(AddCheck(app, general).IsSuccess);
			Assert.True(AddCheck(app, electrical).IsSuccess);
			Result again = AddCheck(app, general);
			// Checking the same licence twice on one application is refused with 3768999, and two
			// stored checks remain.
			Assert.Equal(3768999, again.Code);
			Assert.Equal(2, Reload(app).ApplicantLicenseChecks.Count);

			ProjectApplication back = Reload(app);
			// CheckValidLicense returns an object that is unboxed to bool here.
			Assert.True((bool)back.CheckValidLicense("GC"));
			Assert.False((bool)back.CheckValidLicense("EL"));   // expired yesterday
			Assert.False((bool)back.CheckValidLicense("PL"));   // none held
			DataTable status = new DataTable();
			// The table is given 11 columns and is filled by reference with one row per required
			// licence type. Column 0 holds the result text and column 2 the licence type code.
			for (int i = 0; i < 11; i++) status.Columns.Add();
			Assert.False(back.CheckApplicationStatusLicenses(ref status));
			Assert.Equal(new[] { "Passed GC", "Failed EL" }, status.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[2]));

			// Moving EL's expiry two years out makes every group current, so the same check now
			// passes.
			electrical.ExpireDate = DateTime.Today.AddYears(2);
			Assert.True(electrical.Update().IsSuccess);
			Assert.True(Reload(app).CheckApplicationStatusLicenses());
		}

		[Fact]
		public void AutoFillChecksEachLicenceOnceAndAChangedContactDropsTheOldChecks()
		{
			IApplicationType bld = NewApplicationType("BLD");
			IContractorLicenseType gc = NewLicenseType("GC"), el = NewLicenseType("EL");
			RequireLicences(bld, gc, el);
			ProjectApplication app = (ProjectApplication)NewApplication(bld);
			IContact lee = NewContact("Lee");
			// A licence whose ExpireDate is DateTime.MinValue is expected to count as current,
			// because the status check below passes with it.
			NewLicense(lee, gc, DateTime.MinValue);
			NewLicense(lee, el, DateTime.Today.AddYears(1));
			IApplicant builder = NewApplicant(lee, ProjectApplicantType.CONTRACTOR);
			Assert.True(app.AddApplicant(builder).IsSuccess);
			// With autofill left on, adding the contractor creates one check for each required
			// licence the contact holds: two here.
			Assert.Equal(2, Reload(app).ApplicantLicenseChecks.Count);
			// Running AutoFillContractorLicenses again adds nothing, because each licence is
			// checked only once.
			Assert.True(Reload(app).AutoFillContractorLicenses().IsSuccess);
			Assert.Equal(2, Reload(app).ApplicantLicenseChecks.Count);
			Assert.True(Reload(app).CheckApplicationStatusLicenses());

			Applicant moved = New<Applicant>("Applicant");
			moved.ApplicantKey = builder.ApplicantKey;
			moved.Contact = NewContact("Kim");
			// Moving the applicant to another contact removes the checks made for the old
			// contact's licences.
			Assert.True(Reload(app).UpdateApplicant(moved).IsSuccess);
			Assert.Empty(Reload(app).ApplicantLicenseChecks);
		}

		[Fact]
		public void PrimaryFlagCarriesTheAccountHolderFlagOnlyWhereTheTypeSaysSo()
		{
			IApplicationType include = NewApplicationType("BLD"), primaryOnly = NewApplicationType("FENCE");
			// BLD keeps the default rule, under which IsRespAccountHolder mirrors
			// IsPrimaryApplicant. Under FENCE's Primary setting the two flags are independent: a
			// primary applicant starts without the account-holder flag and keeps it after losing
			// primary.
			primaryOnly.RespAccountHolder = CDRRespAccountHolder.Primary;
			Assert.True(primaryOnly.Update().IsSuccess);
			IApplicant a = NewApplicant(NewContact("Lee"), ProjectApplicantType.Owner, true, NewApplication(include));
			a.IsRespAccountHolder = false;                       // ignored: follows the primary flag
			Assert.True(a.IsRespAccountHolder);
			a.IsPrimaryApplicant = false;
			Assert.False(a.IsRespAccountHolder);
			IApplicant b = NewApplicant(NewContact("Kim"), ProjectApplicantType.Owner, true, NewApplication(primaryOnly));
			Assert.False(b.IsRespAccountHolder);
			b.IsRespAccountHolder = true;
			b.IsPrimaryApplicant = false;
			Assert.True(b.IsRespAccountHolder);
		}
	}
}
