/*
 * Integration tests for the project-application records, run against a live database: each test
 * creates the rows it needs, saves them with Add, Update or Delete, then reloads fresh copies by
 * key and checks the stored values, counts and returned error codes. A value is only treated as
 * stored once it is read back through Load; the in-memory object that was saved is not enough. The
 * private helpers build small fixtures and assert that each of their own saves succeeds, so a
 * broken fixture fails inside the helper rather than at a later check. One test drops a table
 * column as its final step, so that step has to stay last in its test.
 */
using System;
using System.Linq;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>
	/// New, NewApplication, NewApplicationType, User and ServerApplication are not declared in this
	/// class, so they are inherited from Server; every test builds its records through them.
	/// </summary>
	public class ApplicationDetailTests : Server
	{
		/// <summary>A stored valuation setup MULTIPLIER whose modifier is MODIFIER.</summary>
		private IValuationSetup NewSetup(double multiplier, double modifier)
		{
			// The modifier code is added first so that its PrimaryKey exists by the time the setup
			// stores it in VLTNMODKEY; the setup links to the modifier by key, not by object.
			var mod = (ValuationModifierCode)ServerApplication.NewComponent("Welririx.CDR.ValuationModifierCode", User);
			mod.SetDataValue("VLTNMODIFIER", modifier);
			Assert.True(mod.Add().IsSuccess);
			var setup = (ValuationSetup)ServerApplication.NewComponent("Welririx.CDR.ValuationSetup", User);
			setup.SetDataValue("MULTIPLIER", multiplier);
			setup.SetDataValue("VLTNMODKEY", mod.PrimaryKey);
			Assert.True(setup.Add().IsSuccess);
			return setup;
		}

		/// <summary>
		/// Returns a new component holding only the key, then loads it from the database. Nothing
		/// cached on an earlier instance can leak into the result, and a missing row fails the
		/// assert here.
		/// </summary>
		private T Load<T>(string className, int key) where T : Welririx.Core.Business.Component
		{
			T c = New<T>(className);
			c.PrimaryKey = key;
			Assert.True(c.LoadByKey().IsSuccess);
			return c;
		}

		/// <summary>
		/// The stored valuation is the setup multiplier times the building area times the modifier.
		/// The value 5 assigned to CalculatedValuation before Add is replaced when the record is
		/// saved.
		/// </summary>
		[Fact]
		public void ValuationIsMultiplierTimesAreaTimesModifierOnAddAndUpdate()
		{
			IProjectApplication app = NewApplication(NewApplicationType("BLD"));
			IValuationSetup setup = NewSetup(1.5, 12.4);
			Valuation v = New<Valuation>("Valuation");
			v.ProjectApplication = app;
			v.ValuationSetup = setup;
			v.Multiplier = 1.5;
			v.BuildingArea = 200;
			v.CalculatedValuation = 5;
			Assert.True(v.Add().IsSuccess);
			// 1.5 × 200 × 12.4 = 3720.
			Assert.Equal(3720m, Load<Valuation>("Valuation", v.ValuationKey).CalculatedValuation);
			v.BuildingArea = 100;
			Assert.True(v.Update().IsSuccess);
			// After the area drops to 100 the update recomputes the value: 1.5 × 100 × 12.4 =
			// 1860.
			Assert.Equal(1860m, Load<Valuation>("Valuation", v.ValuationKey).CalculatedValuation);

			// A valuation with no setup is rejected, and the single stored valuation confirms that
			// the failed add left no row behind.
			Valuation none = New<Valuation>("Valuation");
			none.ProjectApplication = app;
			none.BuildingArea = 10;
			Assert.False(none.Add().IsSuccess);
			Assert.Single(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).Valuations);
		}

		/// <summary>
		/// Details added with true are only staged on the estimate. A later call with false and no
		/// detail makes them reach the database, and staged updates and deletes behave the same
		/// way.
		/// </summary>
		[Fact]
		public void EstimatedValuationStagesDetailsSavesUpdatesDeletesAndCopiesThemToAProject()
		{
			IApplicationType type = NewApplicationType("BLD");
			// Both setups use modifier 1.1, so house = 150 × 2000 × 1.1 = 330000 and garage = 40 ×
			// 500 × 1.1 = 22000.
			IValuationSetup house = NewSetup(150, 1.1), garage = NewSetup(40, 1.1);
			EstimatedValuation est = New<EstimatedValuation>("EstimatedValuation");
			est.ApplicationType = type;
			est.Name = "Phase 1";
			est.DeclaredValuation = 9000;
			foreach (var (setup, area) in new[] { (house, 2000.0), (garage, 500.0) })
			{
				EstimatedValuationDetail d = New<EstimatedValuationDetail>("EstimatedValuationDetail");
				d.ValuationSetup = setup;
				d.BuildingArea = area;
				Assert.True(est.AddEstimatedValuationDetail(true, d).IsSuccess);
			}
			// The calculated values are already filled in while the details are only staged,
			// before anything has been saved.
			Assert.Equal(new[] { 330000m, 22000m }, est.EstimatedValuationDetails.Cast<IEstimatedValuationDetail>().Select(d => d.CalculatedValuation));
			// After this call, the reload below finds both staged details.
			Assert.True(est.AddEstimatedValuationDetail(false, null).IsSuccess);

			EstimatedValuation back = Load<EstimatedValuation>("EstimatedValuation", est.EstimatedValuationKey);
			int[] keys = back.EstimatedValuationDetails.Cast<IEstimatedValuationDetail>().Select(d => d.EstimatedValuationDetailKey).ToArray();
			Assert.Equal(2, keys.Length);
			// keys[1] is the garage detail: at 1000 m² it gives 40 × 1000 × 1.1 = 44000, which is
			// the value expected once keys[0] has been deleted.
			EstimatedValuationDetail change = Load<EstimatedValuationDetail>("EstimatedValuationDetail", keys[1]);
			change.BuildingArea = 1000;
			Assert.True(back.UpdateEstimatedValuationDetail(true, keys[1], change).IsSuccess);
			Assert.True(back.DeleteEstimatedValuationDetail(true, keys[0]).IsSuccess);
			// The staged update and delete only show up in the reload once this call with false
			// has run.
			Assert.True(back.UpdateEstimatedValuationDetail(false, 0, null).IsSuccess);
			EstimatedValuation again = Load<EstimatedValuation>("EstimatedValuation", est.EstimatedValuationKey);
			Assert.Equal(44000m, ((IEstimatedValuationDetail)Assert.Single(again.EstimatedValuationDetails)).CalculatedValuation);

			ProjectApplication app = (ProjectApplication)NewApplication(type);
			// Copying sets the declared valuation and phase name on the application and adds one
			// valuation per detail. The app.Update after it is what stores them.
			Assert.True(again.CopyEstimatedValuationDetails(app).IsSuccess);
			Assert.True(app.Update().IsSuccess);
			ProjectApplication stored = Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey);
			Assert.Equal(9000m, stored.DeclaredValuation);
			Assert.Equal("Phase 1", stored.ProjectPhaseName);
			IValuation copied = (IValuation)Assert.Single(stored.Valuations);
			// The copied valuation keeps the detail's calculated value and takes the garage
			// setup's multiplier of 40.
			Assert.Equal((44000m, 40.0), (copied.CalculatedValuation, copied.Multiplier));

			// Deleting the estimate also removes its details: a detail collection loaded with no
			// filter comes back empty.
			Assert.True(again.Delete(false, 0).IsSuccess);
			EstimatedValuationDetailCollection left = New<EstimatedValuationDetailCollection>("EstimatedValuationDetailCollection");
			left.Load();
			Assert.Empty(left);
		}

		/// <summary>
		/// BaseModel is set only when a base model is given, so base models are saved with no
		/// parent and options point at their base model.
		/// </summary>
		private ProjectModel NewModel(IProjectApplication app, string title, ModelType type, IProjectModel baseModel = null)
		{
			ProjectModel m = New<ProjectModel>("ProjectModel");
			m.ProjectApplication = app;
			m.ModelTitle = title;
			m.ModelType = type;
			if (baseModel != null) m.BaseModel = baseModel;
			Assert.True(m.Add().IsSuccess);
			return m;
		}

		/// <summary>
		/// Every characteristic gets the fixed value 3, because the tests only check whether
		/// characteristics exist.
		/// </summary>
		private void NewCharacteristic(IProjectModel model, IModelCharacteristicType type)
		{
			ProjectModelCharacteristic c = New<ProjectModelCharacteristic>("ProjectModelCharacteristic");
			c.Model = model;
			c.ModelCharacteristicType = type;
			c.Value = 3;
			Assert.True(c.Add().IsSuccess);
		}

		[Fact]
		public void ModelsValidateLoadByTypeCopyAndDeleteWithTheirOptionsAndCharacteristics()
		{
			IApplicationType type = NewApplicationType("BLD");
			ProjectApplication app = (ProjectApplication)NewApplication(type), other = (ProjectApplication)NewApplication(type);
			ModelCharacteristicType bedrooms = New<ModelCharacteristicType>("ModelCharacteristicType");
			bedrooms.CharacteristicTitle = "Bedrooms";
			Assert.True(bedrooms.Add().IsSuccess);
			// Before any model or characteristic exists the group can still change. After
			// characteristics are added, a freshly loaded application reports that it can no
			// longer change.
			Assert.True(app.CanChangeCharacteristicsGroup());
			ProjectModel aspen = NewModel(app, "Aspen", ModelType.Base);
			ProjectModel garage = NewModel(app, "Aspen garage", ModelType.Option, aspen);
			ProjectModel birch = NewModel(app, "Birch", ModelType.Base);
			NewCharacteristic(aspen, bedrooms);
			NewCharacteristic(garage, bedrooms);
			Assert.False(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).CanChangeCharacteristicsGroup());

			ProjectModel title = New<ProjectModel>("ProjectModel");
			title.ModelTitle = "Aspen";
			// Adding a second model titled "Aspen" to the same application returns 4274998 as the
			// first error.
			Assert.Equal(4274998L, title.ValidateProjectModelForAddOrUpdate(app.ProjectApplicationKey, 0, true)[0].Code);
			// Updating Aspen with its own title passes, because the title only matches the model
			// being updated.
			Assert.True(title.ValidateProjectModelForAddOrUpdate(app.ProjectApplicationKey, aspen.ProjectModelKey, false).IsSuccess);
			// Renaming Birch to "Aspen" is rejected with the same code as the add.
			Assert.Equal(4274998L, title.ValidateProjectModelForAddOrUpdate(app.ProjectApplicationKey, birch.ProjectModelKey, false)[0].Code);
			title.ModelTitle = " ";
			// A title of a single space gets a different code, 4274999, so a whitespace-only title
			// is treated as blank.
			Assert.Equal(4274999L, title.ValidateProjectModelForAddOrUpdate(app.ProjectApplicationKey, 0, true)[0].Code);

			ProjectModelCollection byType = New<ProjectModelCollection>("ProjectModelCollection");
			byType.ProjectApplication = app.ProjectApplicationKey;
			// true loads only base models, in the order Aspen then Birch; false loads only the
			// options.
			byType.LoadByModelType(true);
			Assert.Equal(new[] { "Aspen", "Birch" }, byType.Cast<IProjectModel>().Select(m => m.ModelTitle));
			byType.LoadByModelType(false);
			Assert.Equal("Aspen garage", ((IProjectModel)Assert.Single(byType)).ModelTitle);

			// The source application is reloaded before the group add so its models collection is
			// read from the database. After the update both applications hold three models: the
			// copies are added to other and nothing is taken away from app.
			Assert.True(other.GroupAddModelHomes(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey)).IsSuccess);
			Assert.True(other.Update().IsSuccess);
			Assert.Equal(3, Load<ProjectApplication>("ProjectApplication", other.ProjectApplicationKey).Models.Count);
			Assert.Equal(3, Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).Models.Count);

			// Deleting the base model also removes its option, so only Birch is left. The
			// unfiltered characteristic collection is then empty.
			Assert.True(Load<ProjectModel>("ProjectModel", aspen.ProjectModelKey).DeleteModel().IsSuccess);
			Assert.Equal("Birch", ((IProjectModel)Assert.Single(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).Models)).ModelTitle);
			ProjectModelCharacteristicCollection chars = New<ProjectModelCharacteristicCollection>("ProjectModelCharacteristicCollection");
			chars.Load();
			Assert.Empty(chars);
			// A load whose select fails does not mark the collection loaded.
			User.UsersDefaultProvider.Execute("ALTER TABLE [CDR_Project].[PROJMODEL] DROP COLUMN [MODELTYPE]", null);
			byType = New<ProjectModelCollection>("ProjectModelCollection");
			// Both values must be false: the load reports failure and IsLoaded stays unset.
			Assert.False(byType.LoadByModelType(true).IsSuccess || byType.IsLoaded);
		}

		[Fact]
		public void DeleteModelAndDeleteOptionRollBackWhenAPartFails()
		{
			ProjectApplication app = (ProjectApplication)NewApplication(NewApplicationType("BLD"));
			ProjectModel aspen = NewModel(app, "Aspen", ModelType.Base);
			ProjectModel first = NewModel(app, "First", ModelType.Option, aspen), second = NewModel(app, "Second", ModelType.Option, aspen);
			ProjectModel held = Load<ProjectModel>("ProjectModel", aspen.ProjectModelKey);
			// held loads its two options now, so when second is deleted through another instance,
			// held's option list is out of date.
			Assert.Equal(2, held.Options.Count);
			Assert.True(second.Delete().IsSuccess);
			// DeleteModel fails on the option that is no longer there. The checks that follow show
			// that no transaction is left open and that first still exists, so the whole delete
			// was rolled back.
			Assert.False(held.DeleteModel().IsSuccess);
			Assert.False(User.UsersDefaultProvider.InTransaction);
			Assert.True(first.CheckInDatabase().IsSuccess);

			ModelCharacteristicType bedrooms = New<ModelCharacteristicType>("ModelCharacteristicType"), baths = New<ModelCharacteristicType>("ModelCharacteristicType");
			bedrooms.CharacteristicTitle = "Bedrooms";
			baths.CharacteristicTitle = "Baths";
			Assert.True(bedrooms.Add().IsSuccess && baths.Add().IsSuccess);
			NewCharacteristic(first, bedrooms);
			NewCharacteristic(first, baths);
			ProjectModel option = Load<ProjectModel>("ProjectModel", first.ProjectModelKey);
			ProjectModelCharacteristic[] cs = option.ProjectModelCharacteristics.Cast<ProjectModelCharacteristic>().ToArray();
			Assert.Equal(2, cs.Length);
			// The first characteristic is deleted through a separate instance, while option still
			// holds both in memory.
			Assert.True(Load<ProjectModelCharacteristic>("ProjectModelCharacteristic", cs[0].ProjectModelCharacteristicKey).Delete().IsSuccess);
			Assert.False(option.DeleteOption().IsSuccess);   // the later characteristic's delete does not hide the first one's failure
			Assert.False(User.UsersDefaultProvider.InTransaction);
			// After the failed DeleteOption, both the option and the remaining characteristic are
			// still stored.
			Assert.True(first.CheckInDatabase().IsSuccess);
			Assert.True(cs[1].CheckInDatabase().IsSuccess);
		}

		/// <summary>
		/// Three types are spread over two groups with different display flags, so each load has to
		/// filter by group and by kind together.
		/// </summary>
		[Fact]
		public void CharacteristicTypesLoadByModelTypeKeepTheGroupsTypesShownForThatKind()
		{
			foreach (string code in new[] { "HOMES", "TOWN" })
			{
				ModelCharacteristicGroup g = New<ModelCharacteristicGroup>("ModelCharacteristicGroup");
				g.Code = code;
				g.Description = code;
				Assert.True(g.Add().IsSuccess);
			}
			foreach (var (title, group, forBase, forOption) in new[] { ("Bedrooms", "HOMES", true, false), ("Extra garage", "HOMES", false, true), ("Floors", "TOWN", true, true) })
			{
				ModelCharacteristicType t = New<ModelCharacteristicType>("ModelCharacteristicType");
				t.CharacteristicTitle = title;
				t.SetDataValue("MODELHOMECHARACTERGRP", group);
				t.IsShownForBaseModels = forBase;
				t.IsShownForOptions = forOption;
				Assert.True(t.Add().IsSuccess);
			}
			ModelCharacteristicTypeCollection types = New<ModelCharacteristicTypeCollection>("ModelCharacteristicTypeCollection");
			types.ModelHomeCharacteristicGroup = "HOMES";
			// For group HOMES with base models only Bedrooms passes: Floors belongs to TOWN and
			// Extra garage is shown for options only.
			Assert.True(types.LoadByModelType(true).IsSuccess);
			Assert.Equal("Bedrooms", ((ModelCharacteristicType)Assert.Single(types)).CharacteristicTitle);
			// For options only Extra garage passes: Bedrooms is shown for base models only.
			Assert.True(types.LoadByModelType(false).IsSuccess);
			Assert.Equal("Extra garage", ((ModelCharacteristicType)Assert.Single(types)).CharacteristicTitle);
		}
		private IApplicationDetailType NewDetailType(IApplicationType app, string description, int order, bool atStart)
		{
			ApplicationDetailType t = New<ApplicationDetailType>("ApplicationDetailType");
			t.ApplicationType = app;
			t.Description = description;
			t.DisplayOrder = order;
			t.IsShownInStartApplication = atStart;
			Assert.True(t.Add().IsSuccess);
			return t;
		}

		/// <summary>
		/// Counts the log rows stored for one detail key, read through a collection filtered by
		/// ApplicationDetail.
		/// </summary>
		private int LogCount(int detailKey)
		{
			ApplicationDetailLogCollection logs = New<ApplicationDetailLogCollection>("ApplicationDetailLogCollection");
			logs.ApplicationDetail = detailKey;
			logs.Load();
			return logs.Count;
		}

		[Fact]
		public void DetailsLogEachChangeKeepOneDetailPerTypeSortByDisplayOrderAndStartFromTheType()
		{
			IApplicationType type = NewApplicationType("BLD");
			IApplicationDetailType zoning = NewDetailType(type, "Zoning", 3, true), height = NewDetailType(type, "Height", 1, true), notes = NewDetailType(type, "Notes", 2, false);
			ProjectApplication app = (ProjectApplication)NewApplication(type);
			var details = new[] { zoning, height, notes }.Select(t =>
			{
				ApplicationDetail d = New<ApplicationDetail>("ApplicationDetail");
				d.ProjectApplication = app;
				d.ApplicationDetailType = t;
				Assert.True(d.Add().IsSuccess);
				return d;
			}).ToArray();
			details[0].Comments = "R2";
			Assert.True(details[0].Update().IsSuccess);
			// Each add writes one log row and each update writes one more, so Zoning (added then
			// updated) has 2 and the other two have 1 each.
			Assert.Equal(new[] { 2, 1, 1 }, details.Select(d => LogCount(d.ApplicationDetailKey)));
			// The height detail is reloaded and its first log entry is read through its
			// ApplicationDetail indexer, then loaded again by its own key.
			ApplicationDetailLog log = Load<ApplicationDetailLog>("ApplicationDetailLog", ((ApplicationDetailLog)Load<ApplicationDetail>("ApplicationDetail", details[1].ApplicationDetailKey).ApplicationDetail[0]).ApplicationDetailLogKey);
			// The log records who last changed the detail; the fixture user is expected to be
			// "tester".
			Assert.Equal("tester", log.DetailLastModifiedBy);
			Assert.True(details[0].Delete().IsSuccess);
			// Deleting a detail also deletes its log rows.
			Assert.Equal(0, LogCount(details[0].ApplicationDetailKey));

			ProjectApplication back = Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey);
			ApplicationDetail again = New<ApplicationDetail>("ApplicationDetail");
			again.ApplicationDetailType = height;
			// Adding a second Height detail through the collection still reports success, but the
			// count stays at 2: one detail per type is kept.
			Assert.True(back.Details.Add(again).IsSuccess);
			Assert.Equal(2, back.Details.Count);
			IApplicationDetailCollection sorted;
			Assert.True(((ApplicationDetailCollection)back.Details).GetSortedListByDisplayOrder(out sorted).IsSuccess);
			// Sorting uses the type's DisplayOrder: Height is 1 and Notes is 2.
			Assert.Equal(new[] { "Height", "Notes" }, sorted.Cast<IApplicationDetail>().Select(d => ((ApplicationDetailType)d.ApplicationDetailType).Description));

			ProjectApplication fresh = (ProjectApplication)NewApplication(type);
			// Only types marked to show at start are added, so Zoning and Height are included and
			// Notes is not. They read back as Height, Zoning.
			Assert.True(fresh.AddStartApplicationDetails().IsSuccess);
			Assert.True(fresh.Update().IsSuccess);
			Assert.Equal(new[] { "Height", "Zoning" }, Load<ProjectApplication>("ProjectApplication", fresh.ProjectApplicationKey).Details.Cast<IApplicationDetail>().Select(d => ((ApplicationDetailType)d.ApplicationDetailType).Description));
		}
		[Fact]
		public void LogsStatusLogsAndEmployeesAreAddedLoadedThroughTheirOwnerAndDeleted()
		{
			IApplicationType type = NewApplicationType("BLD");
			ProjectApplication app = (ProjectApplication)NewApplication(type);
			var employee = (Welririx.Resources.Employee)ServerApplication.NewComponent("Welririx.Resources.Employee", User);
			employee.EmployeeID = "JSMITH";
			Assert.True(employee.Add().IsSuccess);
			LogType call = New<LogType>("LogType");
			call.Code = "CALL";
			call.Description = "Call";
			Assert.True(call.Add().IsSuccess);
			InspectionType it = New<InspectionType>("InspectionType");
			it.ApplicationType = type;
			it.Code = it.Description = "FOOT";
			Assert.True(it.Add().IsSuccess);
			Inspection inspection = New<Inspection>("Inspection");
			inspection.ProjectApplication = app;
			inspection.InspectionType = it;
			Assert.True(inspection.Add().IsSuccess);
			ReviewType rt = New<ReviewType>("ReviewType");
			rt.ApplicationType = type;
			rt.Code = rt.Description = "PLAN";
			Assert.True(rt.Add().IsSuccess);
			Review review = New<Review>("Review");
			review.ProjectApplication = app;
			review.ReviewType = rt;
			Assert.True(review.Add().IsSuccess);

			// Builds a log that is not yet saved. Passing onApp as false leaves the log without an
			// application, which lets the test check the error for that case.
			Log Logged(IInspection i, IReview r, bool onApp = true)
			{
				Log log = New<Log>("Log");
				if (onApp) log.ProjectApplication = app;
				log.LogType = call;
				log.StartedBy = employee;
				if (i != null) log.Inspection = i;
				if (r != null) log.Review = r;
				return log;
			}
			Log plain = Logged(null, null), onInspection = Logged(inspection, null), onReview = Logged(null, review);
			foreach (Log log in new[] { plain, onInspection, onReview }) Assert.True(log.Add().IsSuccess);
			// A log with no application is rejected with 3610001.
			Assert.Equal(3610001L, Logged(null, null, false).Add()[0].Code);
			// The application sees all three logs, including those attached to the inspection and
			// to the Review record.
			Assert.Equal(3, Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).Log.Count);
			// The inspection and the Review record each list only the log attached to them.
			Assert.Equal(onInspection.LogKey, ((Log)Assert.Single(Load<Inspection>("Inspection", inspection.InspectionKey).Log)).LogKey);
			Assert.Equal(onReview.LogKey, ((Log)Assert.Single(Load<Review>("Review", review.ReviewKey).Log)).LogKey);
			Assert.True(onInspection.Delete().IsSuccess);
			// Deleting the log removes it from the inspection's list.
			Assert.Empty(Load<Inspection>("Inspection", inspection.InspectionKey).Log);

			StatusLog status = New<StatusLog>("StatusLog"), orphan = New<StatusLog>("StatusLog");
			status.ProjectApplication = app;
			status.StatusBy = employee;
			status.Comments = "Opened";
			Assert.True(status.Add().IsSuccess);
			// A status log with no application is rejected with 3626000.
			Assert.Equal(3626000L, orphan.Add()[0].Code);
			Assert.Equal("Opened", ((StatusLog)Assert.Single(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).StatusLog)).Comments);
			Assert.True(status.Delete().IsSuccess);
			Assert.Empty(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).StatusLog);

			ApplicationEmployee staff = New<ApplicationEmployee>("ApplicationEmployee"), nobody = New<ApplicationEmployee>("ApplicationEmployee");
			staff.ProjectApplication = nobody.ProjectApplication = app;
			staff.Employee = employee;
			Assert.True(staff.Add().IsSuccess);
			// An application employee with no Employee is rejected with 3602004.
			Assert.Equal(3602004L, nobody.Add()[0].Code);
			Assert.Equal("JSMITH", ((ApplicationEmployee)Assert.Single(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).ApplicationEmployees)).Employee.EmployeeID);
			Assert.True(staff.Delete().IsSuccess);
			Assert.Empty(Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey).ApplicationEmployees);
		}
		[Fact]
		public void MapDisplayPlacesTheApplicationAtItsAddressAndLabelsItFromItsType()
		{
			ApplicationType type = (ApplicationType)NewApplicationType("BLD");
			type.GISIconPath = "icons/bld.png";
			Assert.True(type.Update().IsSuccess);
			ProjectApplication app = (ProjectApplication)NewApplication(type);
			// LocateProperty stays null while the application has neither an address nor a parcel.
			Assert.Null(app.LocateProperty);
			var address = (Welririx.Property.Address)ServerApplication.NewComponent("Welririx.Property.Address", User);
			address.GPSXCoordinate = 151.2;
			address.GPSYCoordinate = -33.8;
			Assert.True(address.Add().IsSuccess);
			app.Address = address;
			Assert.True(app.Update().IsSuccess);

			Welririx.GISLib.IGISComponent back = Load<ProjectApplication>("ProjectApplication", app.ProjectApplicationKey);
			// The map coordinates are read from the linked address's GPS values.
			Assert.Equal((151.2, -33.8), (back.GPSXCoordinate, back.GPSYCoordinate));
			Assert.Equal("Address", ((ProjectApplication)back).LocateProperty);
			// The icon comes from the application type's GISIconPath, which is saved on the type
			// before the application is created.
			Assert.Equal("icons/bld.png", back.GISToString("GISIcon"));
			Assert.Equal("Project App. # " + app.ProjectApplicationKey + " - BLD", back.GISToString("GISLabelOneLine"));
			// A key the component does not recognise gives an empty string.
			Assert.Equal("", back.GISToString("Other"));
			var parcel = (Welririx.Property.Parcel)ServerApplication.NewComponent("Welririx.Property.Parcel", User);
			Assert.True(parcel.Add().IsSuccess);
			((ProjectApplication)back).Parcel = parcel;
			Assert.Equal("Parcel", ((ProjectApplication)back).LocateProperty);
		}
		/// <summary>
		/// moniker is appended to "Welririx.Property." to form the component name. fill runs before
		/// Add, so the site is saved with the values the caller set.
		/// </summary>
		private T NewSite<T>(string moniker, System.Action<T> fill) where T : Welririx.Core.Business.Component
		{
			T site = (T)ServerApplication.NewComponent("Welririx.Property." + moniker, User);
			fill(site);
			Assert.True(site.Add().IsSuccess);
			return site;
		}

		/// <summary>
		/// Reads the application's sites back from the database through a collection filtered by
		/// its key, not through the application's in-memory lists.
		/// </summary>
		private int[] StoredSiteKeys(IProjectApplication app)
		{
			AssociatedPropertyCollection sites = New<AssociatedPropertyCollection>("AssociatedPropertyCollection");
			sites.ProjectApplication = app.ProjectApplicationKey;
			sites.Load();
			return sites.Cast<IAssociatedProperty>().Select(p => p.AssociatedPropertyKey).ToArray();
		}

		[Fact]
		public void SitesFillFromThePrimaryAddressSkipExpiredOnesAndDuplicatesLinkAndCopy()
		{
			// main is a physical address linked to two parcels, north and old, with old expired,
			// and to the property P1. side is a separate address that is linked to nothing.
			var main = NewSite<Welririx.Property.Address>("Address", a => { a.SetDataValue("STREET", "Main"); a.Type = Welririx.Property.AddressType.Physical; });
			var side = NewSite<Welririx.Property.Address>("Address", a => a.SetDataValue("STREET", "Side"));
			var north = NewSite<Welririx.Property.Parcel>("Parcel", p => { p.ParcelID = "100"; p.ParcelName = "North"; });
			var old = NewSite<Welririx.Property.Parcel>("Parcel", p => { p.ParcelID = "200"; p.ExpireDate = new System.DateTime(2020, 1, 1); });
			var lot = NewSite<Welririx.Property.PropertyInformation>("PropertyInformation", p => p.PropertyID = "P1");
			foreach (var parcel in new[] { north, old }) NewSite<Welririx.Property.AddressParcelLink>("AddressParcelLink", l => { l.Address = main; l.Parcel = parcel; });
			NewSite<Welririx.Property.PropertyAddressLink>("PropertyAddressLink", l => { l.AddressKey = main; l.PropertyKey = lot; });
			IApplicationType type = NewApplicationType("BLD");

			ProjectApplication stored = (ProjectApplication)NewApplication(type);
			stored.Address = main;
			Assert.True(stored.Update().IsSuccess);
			Assert.True(stored.FillAssociatedProperties().IsSuccess);
			// A second fill stores nothing new, and the expired parcel is never stored, which
			// leaves two sites: the north parcel and the property.
			Assert.True(stored.FillAssociatedProperties().IsSuccess);
			int[] storedKeys = StoredSiteKeys(stored);
			Assert.Equal(2, storedKeys.Length);
			ProjectApplication back = Load<ProjectApplication>("ProjectApplication", stored.ProjectApplicationKey);
			Assert.Equal("Main", back.AddressID);
			// These are the descriptions expected for the north parcel and for P1, in stored
			// order.
			Assert.Equal(new[] { "100A_1080_9408North", "P1" }, back.AssociatedSites.Cast<AssociatedProperty>().Select(p => p.Description));
			Assert.Equal(new[] { "Parcel", "Property" }, back.AssociatedSites.Cast<AssociatedProperty>().Select(p => p.TypeForGridDisplay));
			AssociatedProperty probe = New<AssociatedProperty>("AssociatedProperty");
			probe.Type = ApplicationSiteOption.Parcel;
			probe.Parcel = north;
			// For north the check succeeds without IsNoDataFound, meaning a matching site already
			// exists.
			Assert.True(back.isAssocPropADuplicate(probe).IsSuccess && !back.isAssocPropADuplicate(probe).IsNoDataFound);
			probe.Parcel = old;
			Assert.True(probe.IsSiteExpired);
			// The expired parcel is never stored, so no duplicate is found for it.
			Assert.True(back.isAssocPropADuplicate(probe).IsNoDataFound);

			ProjectApplication fresh = New<ProjectApplication>("ProjectApplication");
			fresh.ApplicationType = type;
			fresh.Address = main;
			// On an unsaved application the fill keeps three sites in memory, but the Add below
			// stores only two, and the other application's stored sites stay the same.
			Assert.True(fresh.FillAssociatedProperties().IsSuccess);
			Assert.Equal(3, fresh.AssociatedProperties.Count);
			Assert.True(fresh.Add().IsSuccess);
			Assert.Equal(2, StoredSiteKeys(fresh).Length);
			Assert.Equal(storedKeys, StoredSiteKeys(stored));

			ITemplateSetup setup = ServerApplication.NewComponent<ITemplateSetup>(User);
			setup.CDRProductFamily = CDRProductFamily.ProjectProject;
			Assert.True(setup.Add().IsSuccess);
			ProjectApplication copy = (ProjectApplication)NewApplication(type);
			// With a ProjectProject template setup saved, copying with the Project family and true
			// gives the copy the same primary address and puts both sites in LinkedSites with none
			// in AssociatedSites. They are stored only by copy.Update.
			Assert.True(back.CopySites(copy, CDRProductFamily.Project, true).IsSuccess);
			Assert.Equal(main.AddressKey, copy.Address.AddressKey);
			Assert.Equal(2, copy.LinkedSites.Count);
			Assert.Equal(0, copy.AssociatedSites.Count);
			Assert.True(copy.Update().IsSuccess);
			Assert.Equal(2, StoredSiteKeys(copy).Length);
			Assert.Equal(storedKeys, StoredSiteKeys(stored));

			Assert.True(back.FillLinkedProperties().IsSuccess);
			// Filling linked properties on the reloaded source moves its two sites into
			// LinkedSites and leaves AssociatedSites empty.
			Assert.Equal((2, 0), (back.LinkedSites.Count, back.AssociatedSites.Count));

			AssociatedProperty sideSite = New<AssociatedProperty>("AssociatedProperty");
			sideSite.ProjectApplication = stored;
			sideSite.Type = ApplicationSiteOption.Address;
			sideSite.Address = side;
			Assert.True(sideSite.Add().IsSuccess);
			ProjectApplication withSide = Load<ProjectApplication>("ProjectApplication", stored.ProjectApplicationKey);
			Assert.Equal(3, withSide.AssociatedSites.Count);
			// The primary address cannot be changed to side, because side is already one of the
			// application's sites.
			Assert.False(withSide.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", main.AddressKey, side.AddressKey));
			// Changing it to a key that is not one of the sites is allowed.
			Assert.True(withSide.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", main.AddressKey, old.ParcelKey + 100));
			// A check made for the parcel type does not block a change to the address key.
			Assert.True(withSide.CanChange(typeof(Welririx.Property.IParcel), "ADDRKEY", main.AddressKey, side.AddressKey));
			// The site's address cannot be changed to main, because main is the application's
			// primary address.
			Assert.False(sideSite.CanChange(typeof(Welririx.Property.IAddress), "ADDRKEY", side.AddressKey, main.AddressKey));

			side.ExpireDate = new System.DateTime(2020, 1, 1);
			Assert.True(side.Update().IsSuccess);
			AssociatedProperty expired = Load<AssociatedProperty>("AssociatedProperty", sideSite.AssociatedPropertyKey);
			expired.Comments = "changed";
			Assert.True(expired.Update().IsSuccess);
			// Once side has expired, updating its site stores an empty Comments value, and the
			// application then counts only two sites.
			Assert.Equal("", Load<AssociatedProperty>("AssociatedProperty", sideSite.AssociatedPropertyKey).Comments);
			Assert.Equal(2, Load<ProjectApplication>("ProjectApplication", stored.ProjectApplicationKey).AssociatedSites.Count);
		}
		[Fact]
		public void SiteFillOfAStoredApplicationFailsWhenAnEarlierSiteCannotBeSaved()
		{
			var main = NewSite<Welririx.Property.Address>("Address", a => a.SetDataValue("STREET", "Main"));
			var gone = NewSite<Welririx.Property.Parcel>("Parcel", p => p.ParcelID = "300");
			var kept = NewSite<Welririx.Property.Parcel>("Parcel", p => p.ParcelID = "100");
			foreach (var parcel in new[] { gone, kept }) NewSite<Welririx.Property.AddressParcelLink>("AddressParcelLink", l => { l.Address = main; l.Parcel = parcel; });
			// The parcel is deleted after its link to main was saved, so the link now points at a
			// record that no longer exists.
			Assert.True(gone.Delete().IsSuccess);
			ProjectApplication stored = (ProjectApplication)NewApplication(NewApplicationType("BLD"));
			stored.Address = main;
			Assert.True(stored.Update().IsSuccess);
			// Filling the stored application reports failure as a whole even though the link to
			// kept is still valid.
			Assert.False(stored.FillAssociatedProperties().IsSuccess);
		}
		/// <summary>
		/// Returns an unloaded application instance that carries only the key. Callers pass it
		/// where just the key is needed.
		/// </summary>
		private ProjectApplication Keyed(IProjectApplication app)
		{
			ProjectApplication fresh = New<ProjectApplication>("ProjectApplication");
			fresh.ProjectApplicationKey = app.ProjectApplicationKey;
			return fresh;
		}

		private PlanningConditionCollection ConditionsOf(IProjectApplication app)
		{
			PlanningConditionCollection conds = New<PlanningConditionCollection>("PlanningConditionCollection");
			conds.ProjectApplication = app.ProjectApplicationKey;
			conds.Load();
			return conds;
		}

		[Fact]
		public void ParentChildLinksInheritTheParentsConditionsNumberedOnTheChildAndDropThemOnDelete()
		{
			IApplicationType type = NewApplicationType("BLD");
			ProjectApplication parent = (ProjectApplication)NewApplication(type), child = (ProjectApplication)NewApplication(type), other = (ProjectApplication)NewApplication(type);
			var rule = (Welririx.CDR.Planning.PlanningConditionInheritanceRule)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningConditionInheritanceRule", User);
			Assert.True(rule.Add().IsSuccess);
			var condType = (Welririx.CDR.Planning.PlanningConditionType)ServerApplication.NewComponent("Welririx.CDR.Planning.PlanningConditionType", User);
			Assert.True(condType.Add().IsSuccess);
			// The parent holds conditions 1, 2 and 3, of which only 1 and 2 have the inheritance
			// rule. The child already holds its own condition 7.
			foreach (var (app, title, number, inherits) in new[] { (parent, "Parking", 1, true), (parent, "Trees", 2, true), (parent, "Private", 3, false), (child, "Own", 7, false) })
			{
				PlanningCondition c = New<PlanningCondition>("PlanningCondition");
				c.ProjectApplication = app;
				c.ConditionTitle = title;
				c.PlanningConditionNumber = number;
				c.PlanningConditionType = condType;
				if (inherits) c.InheritanceRule = rule;
				Assert.True(c.Add().IsSuccess);
			}

			ParentChildRelationship link = New<ParentChildRelationship>("ParentChildRelationship");
			link.ParentApplication = Keyed(parent);
			link.ChildApplication = Keyed(child);
			Assert.True(link.Add().IsSuccess);
			var inherited = ConditionsOf(child).Cast<PlanningCondition>().Where(c => c.IsInheritedCondition).OrderBy(c => c.PlanningConditionNumber).ToArray();
			// Inherited conditions are numbered after the child's highest existing number: 7 + 1 =
			// 8 and 7 + 2 = 9. The parent's numbers 1 and 2 are not kept.
			Assert.Equal(new[] { ("Parking", 8), ("Trees", 9) }, inherited.Select(c => (c.ConditionTitle, c.PlanningConditionNumber)));
			Assert.Equal(2, link.GetInheritedPlanningConditionCount());
			Assert.True(link.Delete().IsSuccess);
			// Deleting the link removes only the inherited conditions, so the child's own
			// condition is left.
			Assert.Equal("Own", ((PlanningCondition)Assert.Single(ConditionsOf(child))).ConditionTitle);

			ParentChildRelationship orphan = New<ParentChildRelationship>("ParentChildRelationship");
			orphan.ParentApplication = Keyed(parent);
			// A link with no child application is rejected with 3930000.
			Assert.Equal(3930000L, orphan.Add()[0].Code);

			// The parents list also contains other itself, yet the stored links are only
			// parent→other and other→child, so no link from an application to itself is created.
			Assert.True(Keyed(other).GroupAddParentChildLinks(new System.Collections.ArrayList { parent.ProjectApplicationKey, other.ProjectApplicationKey }, new System.Collections.ArrayList { child.ProjectApplicationKey }).IsSuccess);
			ParentChildRelationshipCollection links = New<ParentChildRelationshipCollection>("ParentChildRelationshipCollection");
			links.Load();
			Assert.Equal(new[] { (parent.ProjectApplicationKey, other.ProjectApplicationKey), (other.ProjectApplicationKey, child.ProjectApplicationKey) },
				links.Cast<IParentChildRelationship>().Select(l => (l.ParentApplication.ProjectApplicationKey, l.ChildApplication.ProjectApplicationKey)));
			Assert.Equal(2, ConditionsOf(other).Count);
			// other inherits Parking and Trees from parent. child keeps Own and gains two
			// conditions through other, which makes 3.
			Assert.Equal(3, ConditionsOf(child).Count);
		}

		/// <summary>
		/// Flattens every stored related link into its two application keys, in order, so one link
		/// gives a two-element array.
		/// </summary>
		private int[] RelatedLink()
		{
			var links = (ApplicationRelatedLinkCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", User);
			links.Load();
			return links.Cast<ApplicationRelatedLink>().SelectMany(l => new[] { l.Application1.ApplicationKey, l.Application2.ApplicationKey }).ToArray();
		}

		private Welririx.CDR.IApplication NewCommonApplication()
		{
			var ap = (Welririx.CDR.Application)ServerApplication.NewComponent("Welririx.CDR.Application", User);
			Assert.True(ap.Add().IsSuccess);
			return ap;
		}

		[Fact]
		public void BuildingAndUseLinksKeepTheRelatedApplicationLinkInStep()
		{
			ProjectApplication app = (ProjectApplication)NewApplication(NewApplicationType("BLD"));
			// The related link joins the project's common application key with the linked
			// building's or use application's common key.
			int project = app.Application.ApplicationKey;
			var buildings = new[] { NewCommonApplication(), NewCommonApplication() }.Select(ap =>
			{
				var b = (Welririx.CDR.Building.BuildingApplication)ServerApplication.NewComponent("Welririx.CDR.Building.BuildingApplication", User);
				b.Application = ap;
				Assert.True(b.Add().IsSuccess);
				return b;
			}).ToArray();
			ProjectBuildingApplication pb = New<ProjectBuildingApplication>("ProjectBuildingApplication");
			pb.ProjectApplication = app;
			pb.BuildingApplication = buildings[0];
			Assert.True(pb.Add().IsSuccess);
			// Adding the building link creates one related link between the project and
			// buildings[0].
			Assert.Equal(new[] { project, buildings[0].Application.ApplicationKey }, RelatedLink());
			pb.BuildingApplication = buildings[1];
			Assert.True(pb.Update().IsSuccess);
			// Updating to another building replaces that related link rather than adding a second
			// one.
			Assert.Equal(new[] { project, buildings[1].Application.ApplicationKey }, RelatedLink());
			Assert.True(pb.Delete().IsSuccess);
			Assert.Empty(RelatedLink());
			ProjectBuildingApplication noBuilding = New<ProjectBuildingApplication>("ProjectBuildingApplication");
			noBuilding.ProjectApplication = app;
			// A building link with no building application is rejected with 3929000.
			Assert.Equal(3929000L, noBuilding.Add()[0].Code);

			var uses = new[] { NewCommonApplication(), NewCommonApplication() }.Select(ap =>
			{
				var u = (Welririx.CDR.Use.UseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", User);
				u.Application = ap;
				Assert.True(u.Add().IsSuccess);
				return u;
			}).ToArray();
			ProjectUseApplication pu = New<ProjectUseApplication>("ProjectUseApplication");
			pu.ProjectApplication = app;
			pu.UseApplication = uses[0];
			Assert.True(pu.Add().IsSuccess);
			Assert.Equal(new[] { project, uses[0].Application.ApplicationKey }, RelatedLink());
			pu.UseApplication = uses[1];
			Assert.True(pu.Update().IsSuccess);
			Assert.Equal(new[] { project, uses[1].Application.ApplicationKey }, RelatedLink());
			Assert.True(pu.Delete().IsSuccess);
			Assert.Empty(RelatedLink());
		}

		[Fact]
		public void GroupAddPlanCopiesCopiesTheSourcesPlanCopiesInReview()
		{
			IApplicationType type = NewApplicationType("BLD");
			ProjectApplication source = (ProjectApplication)NewApplication(type), target = (ProjectApplication)NewApplication(type);
			var shelf = (Welririx.CDR.PlanCopyLocation)ServerApplication.NewComponent("Welririx.CDR.PlanCopyLocation", User);
			shelf.Code = "SHELF";
			Assert.True(shelf.Add().IsSuccess);
			foreach (string id in new[] { "A", "B" })
			{
				var copy = (Welririx.CDR.PlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy", User);
				// The plan copies are attached to the source by its common application key,
				// written straight into APKEY.
				copy.SetDataValue("APKEY", source.Application.ApplicationKey);
				copy.CopyId = id;
				if (id == "A") copy.CurrentLocation = shelf;
				Assert.True(copy.Add().IsSuccess);
			}
			Assert.True(target.GroupAddPlanCopies(Keyed(source)).IsSuccess);
			Assert.True(target.Update().IsSuccess);
			var copies = (Welririx.CDR.PlanCopyCollection)ServerApplication.NewComponent("Welririx.CDR.PlanCopyCollection", User);
			copies.SetDataValue("APKEY", target.Application.ApplicationKey);
			copies.Load();
			// Both copies come over in InReview status with their locations kept. B has no
			// location, so its trimmed code reads as empty.
			Assert.Equal(new[] { ("A", Welririx.CDR.CopyStatus.InReview, "SHELF"), ("B", Welririx.CDR.CopyStatus.InReview, "") },
				copies.Cast<Welririx.CDR.PlanCopy>().Select(c => (c.CopyId, c.CopyStatus, c.CurrentLocation.Code.Trim())));
		}
		[Fact]
		public void SearchFindsApplicationsByPrimaryAndLinkedAddressAndListsThemForAnAddress()
		{
			IApplicationType type = NewApplicationType("BLD", "BP-");
			var main = NewSite<Welririx.Property.Address>("Address", a => a.SetDataValue("STREET", "Main"));
			ProjectApplication direct = (ProjectApplication)NewApplication(type), linked = (ProjectApplication)NewApplication(type), other = (ProjectApplication)NewApplication(type);
			direct.Address = main;
			direct.ApplicationDateTime = new DateTime(2024, 3, 1);
			Assert.True(direct.Update().IsSuccess);
			AssociatedProperty site = New<AssociatedProperty>("AssociatedProperty");
			site.ProjectApplication = linked;
			site.Type = ApplicationSiteOption.Address;
			site.Address = main;
			site.isLinkedLocation = true;
			Assert.True(site.Add().IsSuccess);

			// Builds a filter of one equality condition on the given path.
			DBOperativeCollection Where(string path, object value) => new DBOperativeCollection { new IDOperativeByCommonID("CDR.Project", path, ComparisonOperator.Equal, value) };
			var select = new DBOperativeCollection { new IDOperativeByCommonID("CDR.Project", "ProjectApplication") };
			ProjectApplicationCollection found = New<ProjectApplicationCollection>("ProjectApplicationCollection");
			// With a cap of 10 the search finds the application with main as its address and the
			// one that lists main as a linked site, and it leaves out other.
			Assert.True(found.LoadByLinkedAssociatedAddress(select, new DBOperativeCollection(), Where("ProjectApplication.Address", main.AddressKey),
				Where("ProjectApplication.AssociatedProperties.Address", main.AddressKey), 10).IsSuccess);
			Assert.Equal(new[] { direct.ProjectApplicationKey, linked.ProjectApplicationKey }, found.Cast<IProjectApplication>().Select(a => a.ProjectApplicationKey));
			ProjectApplicationCollection capped = New<ProjectApplicationCollection>("ProjectApplicationCollection");
			// The same search with the cap set to 2, where two applications match, returns 3592988
			// as the first error.
			Assert.Equal(3592988L, capped.LoadByLinkedAssociatedAddress(select, new DBOperativeCollection(), Where("ProjectApplication.Address", main.AddressKey),
				Where("ProjectApplication.AssociatedProperties.Address", main.AddressKey), 2)[0].Code);

			ProjectApplicationCollection bySite = New<ProjectApplicationCollection>("ProjectApplicationCollection");
			// Searching by address key finds only the application that holds main as a site, not
			// the one whose primary address is main.
			Assert.True(bySite.LoadAssociatedApplications("Address", main.AddressKey.ToString()).IsSuccess);
			Assert.Equal(linked.ProjectApplicationKey, ((IProjectApplication)Assert.Single(bySite)).ProjectApplicationKey);
			// Loading again into the same collection replaces its contents with the single
			// application matched by number.
			Assert.True(bySite.Load(select, Where("ProjectApplication.ApplicationNumber", other.ApplicationNumber)).IsSuccess);
			Assert.Equal(other.ProjectApplicationKey, ((IProjectApplication)Assert.Single(bySite)).ProjectApplicationKey);

			string html;
			Assert.True(Keyed(direct).GetGeneralAPInfoByAddressKey(out html).IsSuccess);
			Assert.StartsWith("<UL><LI><B>Application Number:</B> " + direct.ApplicationNumber + " <B> Application Type: </B> BLD <B> Application Name: </B> BLD <B> Application Date: </B> " + new DateTime(2024, 3, 1) + " <B> Approved Date: </B>", html);
			// The HTML holds exactly one list item, for direct, the only application whose primary
			// address is main.
			Assert.Single(html.Split("<LI>").Skip(1));
			Assert.True(Keyed(other).GetGeneralAPInfoByAddressKey(out html).IsSuccess);
			// An application with no address gives an empty string, and the call still reports
			// success.
			Assert.Equal("", html);

			Welririx.Core.Data.Paging.DataSetPager rows;
			Assert.True(New<Applicant>("Applicant").LoadAPInfoByContractorID(out rows).IsSuccess);
			// The first column of the result rows carries the application numbers; rows where it
			// is empty are dropped before the numbers are compared.
			Assert.Equal(new[] { direct.ApplicationNumber, linked.ApplicationNumber, other.ApplicationNumber },
				rows.Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).Where(n => n.Length > 0));
		}
	}
}
