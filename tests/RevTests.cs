/*
 * Exercises project-application reviews end to end: review types, due dates, numbering,
 * assignment, results, re-reviews, problems, detail pages, attachments, plan copies and map
 * output. Each test first stores the reference records it needs through small helpers that add a
 * record and fail at once if the add fails. It then drives the review API and reloads records by
 * key, so the assertions check stored values rather than the in-memory objects. The constructor
 * makes the first employee the current user's employee and creates one project application, which
 * most tests attach their reviews to.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Reviews, results, re-reviews, problems, details, attachments, plan copies.</summary>
	public class RevTests : Server
	{
		/// <summary>
		/// _me is the current user's employee, so every automatic stamp (StartedBy, ResultBy,
		/// CompletedBy, ResolvedBy) is expected as EMP1. _ann is a second employee, used as an
		/// assignee or reviewer that differs from the current user.
		/// </summary>
		private readonly IEmployee _me, _ann;
		/// <summary>
		/// Shared application whose ApplicationType every review type built by Type is bound to, so
		/// _app.AddReview accepts those types.
		/// </summary>
		private readonly ProjectApplication _app;

		public RevTests()
		{
			_me = Employee("EMP1");
			_ann = Employee("EMP2");
			// Must be set before any review is added, because the stamp assertions in later tests
			// compare against this employee's ID.
			User.Employee = _me;
			_app = (ProjectApplication)NewApplication(NewApplicationType("BLD", "BP-"));
		}

		private IEmployee Employee(string id)
		{
			// Built through the component factory by class name and added straight away, so a
			// failed add stops the test in setup rather than later.
			IEmployee e = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
			e.EmployeeID = id;
			Assert.True(e.Add().IsSuccess);
			return e;
		}

		/// <summary>
		/// Adds any component and asserts success, passing the Result text as the failure message,
		/// then returns the same instance so a call can be nested in an assignment.
		/// </summary>
		private T Stored<T>(T item) where T : Welririx.Core.Business.IComponent
		{
			Result r = item.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return item;
		}

		/// <summary>
		/// Stores an event handler that carries only a formula. Tests use it as a condition ("true"
		/// or "false") or as a formula whose text result names an assignment group.
		/// </summary>
		private IEventHandler Formula(string text)
		{
			var f = (Welririx.Core.EventHandler)ServerApplication.NewComponent("Welririx.Core.EventHandler", null, User);
			f.Formula = text;
			return Stored(f);
		}

		/// <summary>
		/// A day count of 3 with workDays false gives calendar days. A non-zero copyNumber makes a
		/// new review of this type link to the plan copy with that number.
		/// </summary>
		private ReviewType Type(string code, int days, bool workDays = false, int copyNumber = 0)
		{
			ReviewType t = New<ReviewType>("ReviewType");
			t.Code = code;
			t.Description = code + " review";
			t.ApplicationType = _app.ApplicationType;
			t.DueByDays = days;
			t.IsDueOnWorkDays = workDays;
			t.PlanCopyNumber = copyNumber;
			return Stored(t);
		}

		/// <summary>
		/// Goes through _app.AddReview rather than Review.Add, so numbering, due date, detail and
		/// copy linking and reviewer lookup all run. The default issued value leaves the issue date
		/// unset.
		/// </summary>
		private Review AddReview(IReviewType type, DateTime issued = default(DateTime))
		{
			Review r = New<Review>("Review");
			r.ReviewType = type;
			r.IssuedDateTime = issued;
			Result res = _app.AddReview(r);
			Assert.True(res.IsSuccess, res.ToString());
			return r;
		}

		/// <summary>
		/// Uses a fresh instance so asserted values come from the store, not from an object the
		/// test has just changed.
		/// </summary>
		private Review Load(int key)
		{
			Review r = New<Review>("Review");
			r.ReviewKey = key;
			Assert.True(r.LoadByKey().IsSuccess);
			return r;
		}

		/// <summary>
		/// Each call adds a new code record, so a code must be created before anything refers to it
		/// by that code.
		/// </summary>
		private T Code<T>(string className, string code) where T : class, Welririx.Core.Business.IComponentCode
		{
			T c = New<T>(className);
			c.Code = code;
			return Stored(c);
		}

		/// <summary>
		/// Returns the problem unsaved, so callers can store it singly or hand it to a bulk
		/// collection. The review is set through the concrete class, and each call also stores a
		/// new code-violation record.
		/// </summary>
		private IReviewProblem Problem(IReview review, string violation, IProblemResolution resolution = null)
		{
			IReviewProblem p = New<IReviewProblem>("ReviewProblem");
			((ReviewProblem)p).Review = review;
			p.CodeViolation = Code<ICodeViolation>("CodeViolation", violation);
			if (resolution != null) p.Resolution = resolution;
			return p;
		}

		/// <summary>
		/// Tests pass a plain 0 as the action where only the auto-resolve behaviour matters. When
		/// autoResolve is given, recording this result resolves open problems with that resolution.
		/// </summary>
		private ReviewResult Result(string code, ProjectReviewResultAction action, IProblemResolution autoResolve = null)
		{
			ReviewResult rr = New<ReviewResult>("ReviewResult");
			rr.Code = code;
			rr.Description = code;
			rr.ResultAction = action;
			if (autoResolve != null) rr.AutoResolveProblem = autoResolve;
			return Stored(rr);
		}

		/// <summary>
		/// Uses CreateCopy rather than Add. Each copy starts Active at the given location, with a
		/// CopyId made from its number, for example "C2" for copy 2.
		/// </summary>
		private PlanCopy Copy(int number, IPlanCopyLocation location, IEmployee reviewer = null)
		{
			PlanCopy c = New<PlanCopy>("PlanCopy");
			c.ProjectApplication = _app;
			c.CopyNumber = number;
			c.CopyId = "C" + number;
			c.CurrentLocation = location;
			c.CopyStatus = CopyStatus.Active;
			if (reviewer != null) c.Reviewer = reviewer;
			Assert.True(c.CreateCopy().IsSuccess);
			return c;
		}

		/// <summary>
		/// Reloads before counting, so a collection object can be reused after deletes. Its filter
		/// must be set before the call.
		/// </summary>
		private int Count(Welririx.Core.Business.IComponentCollection items)
		{
			Assert.True(items.Load().IsSuccess);
			return items.Count;
		}

		[Fact]
		public void ReviewAddSetsDueDateStampsDetailsLinksItsCopyAndDeleteRemovesItsRecords()
		{
			// Three work days, and new reviews link to plan copy 2.
			ReviewType type = Type("PLAN", 3, workDays: true, copyNumber: 2);
			// Four detail types: one unconditional, one with a true condition, one with a false
			// condition and one already expired. Only the first two are expected on the review, so
			// both a false formula and a past expire date keep a detail off it.
			foreach (var (name, formula, expires) in new[] { ("Always", null, ""), ("Yes", Formula("true"), ""), ("No", Formula("false"), ""), ("Old", null, "2020-01-01") })
			{
				ReviewDetailType dt = New<ReviewDetailType>("ReviewDetailType");
				dt.ReviewType = type;
				dt.Description = name;
				if (formula != null) dt.AddOnConditionFormula = formula;
				if (expires != "") dt.ExpireDate = DateTime.Parse(expires);
				Stored(dt);
			}
			IPlanCopyLocation desk = Code<IPlanCopyLocation>("PlanCopyLocation", "DESK");
			// Two copies exist, so the link asserted below has to be chosen by copy number and not
			// simply by taking the first copy.
			Copy(1, desk);
			Copy(2, desk);

			Review r = New<Review>("Review");
			r.ReviewType = type;
			r.IssuedDateTime = new DateTime(2026, 12, 11);
			r.StartDateTime = new DateTime(2026, 12, 12);
			Assert.True(_app.AddReview(r).IsSuccess);
			Review back = Load(r.ReviewKey);
			// The Friday issue and the Saturday start both reach the asserted Wednesday after
			// three weekdays, so the weekend is skipped because the type counts work days.
			Assert.Equal(new DateTime(2026, 12, 16), back.DueDate);
			// No one is set as starter, so StartedBy comes from the current user's employee
			// because a start time was given.
			Assert.Equal("EMP1", back.StartedBy.EmployeeID);
			Assert.Equal(new[] { "Always", "Yes" }, back.ReviewDetails.Cast<IReviewDetail>().Select(d => ((ReviewDetailType)d.ReviewDetailType).Description));
			PlanCopyReviewCollection links = New<PlanCopyReviewCollection>("PlanCopyReviewCollection");
			links.Review = r.ReviewKey;
			Assert.Equal(1, Count(links));
			Assert.Equal(2, ((IPlanCopyReview)links[0]).PlanCopy.CopyNumber);

			// A problem and an attachment are stored so the delete below has dependent records it
			// must remove as well.
			Stored(Problem(r, "CV1"));
			ReviewAttachment att = New<ReviewAttachment>("ReviewAttachment");
			att.Review = r;
			att.Attachment = Stored((IAttachment)ServerApplication.NewComponent("Welririx.Core.Attachments.Attachment", null, User));
			Stored(att);
			Assert.True(_app.DeleteReview(r).IsSuccess);
			ReviewProblemCollection problems = New<ReviewProblemCollection>("ReviewProblemCollection");
			problems.Review = r.ReviewKey;
			ReviewAttachmentCollection atts = New<ReviewAttachmentCollection>("ReviewAttachmentCollection");
			atts.Review = r.ReviewKey;
			// The link, problem and attachment collections must all reload empty after
			// DeleteReview.
			Assert.Equal(new[] { 0, 0, 0 }, new[] { Count(links), Count(problems), Count(atts) });
		}

		[Fact]
		public void ReviewsOfATypeAreNumberedTheLatestIsRelevantAndAnUnknownTypeIsRefused()
		{
			ReviewType fire = Type("FIRE", 3);
			Review first = AddReview(fire, new DateTime(2026, 12, 11));
			// Calendar days: the Friday issue date plus three lands on the following Monday, with
			// no weekend skipping.
			Assert.Equal(new DateTime(2026, 12, 14), first.DueDate);
			// A second review of the same type gets number 2 and takes over relevance from the
			// first.
			Review second = AddReview(fire);
			Assert.Equal(2, second.ReviewTypeNumber);
			Assert.False(Load(first.ReviewKey).IsRelevantReview);
			second.ReviewResult = Result("APPR", 0);
			Assert.True(second.Update().IsSuccess);
			// Reviews is reloaded so the count sees the result stored on second; the count is
			// unsigned, hence 1u.
			_app.Reviews.Load();
			Assert.Equal(1u, _app.GetRelevantReviewResultCount("APPR"));
			Assert.True(_app.DeleteReview(second).IsSuccess);
			// Deleting the latest review hands relevance back to the earlier one.
			Assert.True(Load(first.ReviewKey).IsRelevantReview);

			// The review type code points at no stored type, and the refusal comes back as a
			// result code rather than an exception.
			Review bad = New<Review>("Review");
			bad.ReviewType.Code = "NOPE";
			Assert.Equal(3622003, _app.AddReview(bad).Code);
		}

		[Fact]
		public void StateAndNamedReviewsAreSavedWithTheApplicationAndDeletedTogether()
		{
			ApplicationProcessState intake = New<ApplicationProcessState>("ApplicationProcessState");
			intake.Code = "INTAKE";
			intake.ApplicationType = _app.ApplicationType;
			Stored(intake);
			// ZONE is added unconditionally on INTAKE, while NOTYET is tied to INTAKE but has a
			// false condition.
			foreach (var (code, formula) in new[] { ("ZONE", null), ("NOTYET", Formula("false")) })
			{
				ReviewType t = Type(code, 3);
				t.AddOnProcessState = intake;
				if (formula != null) t.AddOnConditionFormula = formula;
				Assert.True(t.Update().IsSuccess);
			}
			Type("PLAN", 3);
			// Only ZONE is added here, because NOTYET's condition fails, which is why just two
			// reviews are stored below.
			Assert.True(_app.AddProcessStateReviews("INTAKE").IsSuccess);
			Assert.True(_app.AddReview("PLAN").IsSuccess);
			// Without recursive processing, Update would not save the reviews added to the
			// in-memory collection, and the stored query would find none of them.
			_app.ProcessCollectionsRecursively = true;
			Assert.True(_app.Update().IsSuccess);
			ReviewCollection stored = New<ReviewCollection>("ReviewCollection");
			stored.ProjectApplication = _app.ProjectApplicationKey;
			Assert.Equal(2, Count(stored));
			Assert.Equal(new[] { "PLAN", "ZONE" }, stored.Cast<IReview>().Select(r => r.ReviewType.Code).OrderBy(c => c));
			Assert.True(_app.DeleteReviews().IsSuccess);
			Assert.Equal(0, Count(stored));
		}

		[Fact]
		public void ReviewIsAssignedStartedAndCompletedThroughItsGivenSql()
		{
			Review r = AddReview(Type("FIRE", 3));
			// Assigning with an employee argument stores the assignee straight away, as the reload
			// shows.
			Assert.True(r.AssignReview(_ann).IsSuccess);
			Assert.Equal("EMP2", Load(r.ReviewKey).AssignedTo.EmployeeID);
			// A BeforeAssignReview handler on the Review class whose formula is false vetoes the
			// next assignment, so the earlier assignee is kept.
			var decline = (Welririx.Core.EventHandler)ServerApplication.NewComponent("Welririx.Core.EventHandler", null, User);
			decline.ClassName = typeof(Review).FullName;
			decline.EventName = "BeforeAssignReview";
			decline.Formula = "false";
			Stored(decline);
			Assert.Equal(2080, r.AssignReview(_me).Code);
			Assert.Equal("EMP2", Load(r.ReviewKey).AssignedTo.EmployeeID);
			Assert.True(r.AssignDepartment(Code<IDepartment>("Department", "BLDG")).IsSuccess);
			Assert.Equal("BLDG", Load(r.ReviewKey).Department.Code);

			Review other = AddReview(Type("PLAN", 3));
			Assert.False(other.IsAssigned);
			// AssignedTo is set on the object first, and the argument-free AssignReview then
			// stores that value.
			other.AssignedTo = _ann;
			Assert.True(other.AssignReview().IsSuccess);
			// With no StartDateTime, StartReview still reports success but the review does not
			// read back as started.
			Assert.True(other.StartReview().IsSuccess);
			Assert.False(Load(other.ReviewKey).IsReviewStarted);
			other.StartDateTime = new DateTime(2026, 12, 14);
			Assert.True(other.StartReview().IsSuccess);
			other.ResultDateTime = new DateTime(2026, 12, 15);
			// Completing stamps ResultBy with the current user's employee and LastModifiedBy with
			// the user name, as the reload checks.
			Assert.True(other.CompleteReview().IsSuccess);
			Review back = Load(other.ReviewKey);
			Assert.True(back.IsAssigned && back.IsReviewStarted);
			Assert.Equal("EMP1", back.ResultBy.EmployeeID);
			Assert.Equal(new DateTime(2026, 12, 15), back.ResultDateTime);
			Assert.Equal(User.UserName, back.LastModifiedBy);
		}

		[Fact]
		public void ReviewerIsFoundByAssignmentGroupAndArea()
		{
			// The formula's text result names the assignment group that is used to look up
			// reviewers.
			IEventHandler group = Formula("'PLANS'");
			ReviewType plan = Type("PLAN", 3), fire = Type("FIRE", 3);
			// The group applies to the Reviews.ReviewType property of project applications.
			// Retargeting it later to another object model stops it matching.
			ProjectReviewAssignmentGroup g = New<ProjectReviewAssignmentGroup>("ProjectReviewAssignmentGroup");
			g.AssignmentGroup = "PLANS";
			g.ObjectModel = typeof(ProjectApplication).FullName;
			g.Property = "Reviews.ReviewType";
			Stored(g);
			// Each review type gets an assignment in the group with its own area and reviewer. The
			// PLAN area is written in lower case, yet the lookup for a PLAN review still finds
			// _ann.
			foreach (var (type, area, who) in new[] { (plan, "plan", _ann), (fire, "FIRE", _me) })
			{
				type.AssignmentGroupFormula = group;
				Assert.True(type.Update().IsSuccess);
				ProjectReviewAssignment a = New<ProjectReviewAssignment>("ProjectReviewAssignment");
				a.AssignmentGroup = g;
				a.ProjectType = _app.ApplicationType;
				a.ReviewType = type;
				a.AssignmentArea = area;
				a.Reviewer = who;
				Stored(a);
			}
			Review r = New<Review>("Review");
			r.ReviewType = plan;
			r.ProjectApplication = _app;
			// The lookup works on an unsaved review and returns the reviewer through the out
			// argument.
			Assert.True(_app.GetAssignedReviewer(r, out IEmployee found).IsSuccess);
			Assert.Equal("EMP2", found.EmployeeID);
			// Adding through the application runs the same lookup and assigns the review
			// automatically.
			Assert.Equal("EMP1", AddReview(fire).AssignedTo.EmployeeID);

			// This log type is stored first so a failed automatic assignment can record an entry;
			// the later review expects exactly one log.
			LogType failed = New<LogType>("LogType");
			(failed.Code, failed.Description) = ("IRAAsnFail", "Not assigned");
			Stored(failed);
			((Welririx.Resources.Employee)_ann).ExpireDate = new DateTime(2020, 1, 1);
			Assert.True(_ann.Update().IsSuccess);
			Review late = AddReview(plan);
			Assert.False(late.IsAssigned);
			Assert.Single(Load(late.ReviewKey).Log);

			// When the group no longer matches, or the formula returns text that names no group,
			// the lookup still succeeds but yields no reviewer.
			g.ObjectModel = typeof(Inspection).FullName;
			Assert.True(g.Update().IsSuccess);
			Assert.True(_app.GetAssignedReviewer(r, out found).IsSuccess);
			Assert.Null(found);
			plan.AssignmentGroupFormula = Formula("5");
			Assert.True(_app.GetAssignedReviewer(r, out found).IsSuccess);
			Assert.Null(found);
		}

		[Fact]
		public void ResultWithAutoResolveClosesTheOpenProblems()
		{
			IProblemResolution fixedCode = Code<IProblemResolution>("ProblemResolution", "FIXED");
			Review r = AddReview(Type("FIRE", 3));
			Stored(Problem(r, "CV1"));
			Stored(Problem(r, "CV2"));
			Review back = Load(r.ReviewKey);
			Assert.Equal(2u, back.GetOpenProblemCount());
			// The result carries the FIXED auto-resolution, so recording it must close both open
			// problems and stamp each one with the current user's employee.
			back.ReviewResult = Result("APPR", 0, fixedCode);
			back.CompletedDateTime = new DateTime(2026, 12, 15);
			back.StartDateTime = new DateTime(2026, 12, 14);
			Assert.True(back.RecordReviewResult().IsSuccess);
			back = Load(r.ReviewKey);
			Assert.Equal(0u, back.GetOpenProblemCount());
			Assert.All(back.ReviewProblems.Cast<IReviewProblem>(), p => Assert.Equal(("FIXED", "EMP1"), (p.Resolution.Code, p.ResolvedBy.EmployeeID)));
			Assert.Equal(("APPR", "EMP1"), (back.ReviewResult.Code, back.CompletedBy.EmployeeID));

			Review unknown = Load(r.ReviewKey);
			// An unstored result code makes recording fail.
			unknown.ReviewResult.Code = "NOPE";
			Assert.False(unknown.RecordReviewResult().IsSuccess);
		}

		[Fact]
		public void RecordedReviewHoursSetTheAtCostFeeDrawnOnTheDeposit()
		{
			ApplicationProcessState intake = New<ApplicationProcessState>("ApplicationProcessState");
			(intake.Code, intake.ApplicationType, intake.IsInitialProcessState) = ("INTAKE", _app.ApplicationType, true);
			Stored(intake);
			ReviewType plan = Type("PLAN", 3);
			// Builds a library fee type with raw column values, stores a version holding the unit
			// value with quantity 1, and then adds an application-type fee type that is added on
			// the intake state.
			FeeType Fee(string code, int feeClass, decimal value, int depositType, int usedFor)
			{
				var lib = (Welririx.CDR.FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, User);
				(lib.FeeCode, lib.FeeDescription, lib.CDRProductFamily) = (code, code, CDRProductFamily.Project);
				foreach (var (col, v) in new (string, object)[] { ("FEECLASS", feeClass), ("INITDEPFEETYPEKEY", depositType), ("ATCOSTUSEDFOR", usedFor) }) lib.SetDataValue(col, v);
				Stored(lib);
				var ver = (Welririx.Core.Business.IComponent)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", null, User);
				foreach (var (col, v) in new (string, object)[] { ("FEETYPEKEY", lib.FeeTypeKey), ("VALUE", value), ("QUANTITY", 1.0) }) ver.SetDataValue(col, v);
				Stored(ver);
				FeeType ft = New<FeeType>("FeeType");
				(ft.FeeLibraryType, ft.ApplicationType, ft.AddOnProcessState) = (lib, _app.ApplicationType, intake);
				return Stored(ft);
			}
			// The deposit fee has a value of 500 and no deposit or used-for setting of its own.
			FeeType deposit = Fee("DEP", (int)ApplicationFeeType.Deposit, 500, 0, 0);
			FeeReviewTypeLink link = New<FeeReviewTypeLink>("FeeReviewTypeLink");
			(link.FeeType, link.ReviewType) = (Fee("HRS", (int)ApplicationFeeType.PayAtCost, 80, deposit.FeeLibraryType.FeeTypeKey, (int)FeeTypeUsedFor.Review), plan);
			Stored(link);
			ProjectApplication app = (ProjectApplication)NewApplication(_app.ApplicationType);
			Review r = New<Review>("Review");
			r.ReviewType = plan;
			Assert.True(app.AddReview(r).IsSuccess);

			Review back = Load(r.ReviewKey);
			back.ReviewResult = Result("DONE", 0);
			// Recording 2.5 hours sets the HRS quantity to 2.5, and 2.5 × 80 gives the asserted
			// total of 200.
			back.ActualTime = 2.5;
			Assert.True(back.RecordReviewResult().IsSuccess);
			// The fee is picked by code and then reloaded by key so the stored quantity and amount
			// are read.
			IFee hours = app.Application.Fees.Cast<IFee>().Single(f => f.FeeCode == "HRS");
			Assert.True(hours.LoadByKey().IsSuccess);
			Assert.Equal((2.5, 200m), (hours.Quantity, hours.TotalAmount));
		}

		[Fact]
		public void ReReviewIsNumberedTakesTheOpenProblemsAndFailsWholeWithoutTheTransferCode()
		{
			IProblemResolution fixedCode = Code<IProblemResolution>("ProblemResolution", "FIXED");
			ReviewResult again = Result("REREV", ProjectReviewResultAction.ReReview);
			Review src = AddReview(Type("PLAN", 3));
			Stored(Problem(src, "CV1"));
			// CV2 is stored already resolved, so only CV1 is open.
			Stored(Problem(src, "CV2", fixedCode));

			Review first = Load(src.ReviewKey);
			first.ReviewResult = again;
			// Without a stored Transfer resolution the re-review fails as a whole. The assertions
			// that follow show no second review and CV1 still open.
			Result failed = first.RecordReviewResult();
			Assert.Equal(3623006, failed.Code);
			Assert.Single(_app.Reviews.Cast<IReview>());
			Assert.Equal(1u, Load(src.ReviewKey).GetOpenProblemCount());

			Code<IProblemResolution>("ProblemResolution", "Transfer");
			Review second = Load(src.ReviewKey);
			second.ReviewResult = again;
			Assert.True(second.RecordReviewResult().IsSuccess);
			// The re-review is read by the key that follows the source review's key.
			Review re = Load(src.ReviewKey + 1);
			// It becomes review number 2 of the type, is relevant and is flagged as generated from
			// a result.
			Assert.Equal((2, true, true), (re.ReviewTypeNumber, re.IsRelevantReview, re.IsGeneratedBasedOnResult));
			Assert.Equal(" ", re.IssuedBy.EmployeeID);
			// Only the open problem CV1 is carried over; the resolved CV2 stays behind.
			Assert.Equal("CV1", ((IReviewProblem)Assert.Single(re.ReviewProblems)).CodeViolation.Code);
			Review old = Load(src.ReviewKey);
			Assert.False(old.IsRelevantReview);
			// The source review loses relevance and its carried problem is closed with the
			// Transfer resolution.
			Assert.Contains(old.ReviewProblems.Cast<IReviewProblem>(), p => p.Resolution.Code == "Transfer");
		}

		[Fact]
		public void ReviseResultEnteredValuesAndTheTwoArgumentReReview()
		{
			IProblemResolution fixedCode = Code<IProblemResolution>("ProblemResolution", "FIXED");
			ReviewType fire = Type("FIRE", 3);
			Review r = AddReview(fire);
			Stored(Problem(r, "CV1"));
			Review back = Load(r.ReviewKey);
			// A ReviseProblem result with auto-resolve closes CV1 without creating a re-review.
			back.ReviewResult = Result("REVISE", ProjectReviewResultAction.ReviseProblem, fixedCode);
			Assert.True(back.RecordReviewResult().IsSuccess);
			Assert.Equal(0u, Load(r.ReviewKey).GetOpenProblemCount());

			// An unsaved review carries entered values: the result, the time, who recorded it and
			// one new problem. The overload below copies them onto the stored target, and the
			// result's auto-resolve closes the copied problem.
			Review entered = New<Review>("Review");
			entered.ReviewResult = Result("APPR", 0, fixedCode);
			entered.ActualTime = 2.5;
			entered.ResultBy = _ann;
			IReviewProblem found = Problem(entered, "CV2");
			found.Comments = "entered";
			entered.ReviewProblems.Add(found);
			Review target = Load(AddReview(fire).ReviewKey);
			Assert.True(target.RecordReviewResult(entered, null, null, false, false).IsSuccess);
			target = Load(target.ReviewKey);
			Assert.Equal(("APPR", 2.5, "EMP2"), (target.ReviewResult.Code, target.ActualTime, target.ResultBy.EmployeeID));
			Assert.Equal(("entered", "FIXED"), (((IReviewProblem)Assert.Single(target.ReviewProblems)).Comments, ((IReviewProblem)target.ReviewProblems[0]).Resolution.Code));

			Review none = New<Review>("Review");
			// The target's result is not a re-review action, so AddReReview succeeds but adds
			// nothing and the key stays 0.
			Assert.True(none.AddReReview(_app, target).IsSuccess);
			Assert.Equal(0, none.ReviewKey);
			target.ReviewResult = Result("REREV", ProjectReviewResultAction.ReReview);
			Assert.True(target.Update().IsSuccess);
			Review re = New<Review>("Review");
			Assert.True(re.AddReReview(_app, target).IsSuccess);
			// After REREV, the new review is number 3, because r and target are already numbers 1
			// and 2 of FIRE.
			Assert.Equal(3, re.ReviewTypeNumber);
		}

		[Fact]
		public void ProblemsAreAddedAndUpdatedInBulkAndABadOneRollsBackTheBulk()
		{
			Review r = AddReview(Type("FIRE", 3));
			ReviewProblemCollection bulk = New<ReviewProblemCollection>("ReviewProblemCollection");
			bulk.Add(Problem(r, "CV1"));
			bulk.Add(Problem(r, "CV2"));
			Assert.True(bulk.ManageBulkAddReviewProblems().IsSuccess);
			((IReviewProblem)bulk[0]).Resolution = Code<IProblemResolution>("ProblemResolution", "FIXED");
			((IReviewProblem)bulk[1]).Comments = "changed";
			Assert.True(bulk.ManageBulkUpdateReviewProblems().IsSuccess);
			Review back = Load(r.ReviewKey);
			Assert.Equal(1u, back.GetOpenProblemCount());
			Assert.Contains(back.ReviewProblems.Cast<IReviewProblem>(), p => p.Comments == "changed");

			ReviewProblemCollection bad = New<ReviewProblemCollection>("ReviewProblemCollection");
			bad.Add(Problem(r, "CV3"));
			IReviewProblem unknown = New<IReviewProblem>("ReviewProblem");
			((ReviewProblem)unknown).Review = r;
			// Its code violation names no stored code, so the bulk add fails.
			unknown.CodeViolation.Code = "NOPE";
			bad.Add(unknown);
			Assert.Equal(3623003, bad.ManageBulkAddReviewProblems().Code);
			ReviewProblemCollection stored = New<ReviewProblemCollection>("ReviewProblemCollection");
			stored.Review = r.ReviewKey;
			// CV3 was valid but is not stored either, so the failed bulk is all or nothing and the
			// count stays at 2.
			Assert.Equal(2, Count(stored));
			Assert.True(((ReviewProblem)stored[0]).DeleteReviewProblem().IsSuccess);
			Assert.Equal(1, Count(stored));
		}

		[Fact]
		public void DetailPagesLogEachSaveAndDeleteTakesTheExtensionAndLogs()
		{
			ReviewType type = Type("PLAN", 3);
			ReviewDetailType dt = New<ReviewDetailType>("ReviewDetailType");
			dt.ReviewType = type;
			dt.Description = "Stairs";
			// The class name is what the page extension below is matched on.
			dt.ClassName = "StairCheck";
			Stored(dt);
			Review r = AddReview(type);
			ReviewDetail detail = (ReviewDetail)Assert.Single(Load(r.ReviewKey).ReviewDetails);
			detail.Comments = "checked";
			// One log is written when the detail is added with the review and one on this update,
			// so two are expected.
			Assert.True(detail.Update().IsSuccess);
			ReviewDetailLogCollection logs = New<ReviewDetailLogCollection>("ReviewDetailLogCollection");
			logs.ReviewDetail = detail.ReviewDetailKey;
			Assert.Equal(2, Count(logs));
			Assert.All(logs.Cast<IReviewDetailLog>(), l => Assert.Equal(User.UserName, ((ReviewDetailLog)l).DetailLastModifiedBy));

			// The extension maps detail pages of this class to child records whose ParentKey holds
			// the ReviewDetailKey.
			var ext = (AgencyPageExtension)ServerApplication.NewComponent("Welririx.Core.AgencyPageExtension", null, User);
			(ext.ClassName, ext.ChildMoniker, ext.ChildProperty, ext.ParentProperty) = ("StairCheck", "Welririx.Core.PageExtensionRecord", "ParentKey", "ReviewDetailKey");
			Stored(ext);
			// One record belongs to the detail and one to unrelated parent 99, which must survive
			// the delete.
			foreach (int parent in new[] { detail.ReviewDetailKey, 99 })
			{
				var rec = (PageExtensionRecord)ServerApplication.NewComponent("Welririx.Core.PageExtensionRecord", null, User);
				rec.ParentKey = parent;
				Stored(rec);
			}
			// Deleting the detail removes its logs and its own extension record, while the record
			// for parent 99 is still found.
			Assert.True(detail.Delete().IsSuccess);
			Assert.Equal(0, Count(logs));
			var find = (PageExtensionRecord)ServerApplication.NewComponent("Welririx.Core.PageExtensionRecord", null, User);
			find.ChildProperty = "ParentKey";
			Assert.True(find.LoadForParent(detail.ReviewDetailKey).IsNoDataFound);
			Assert.True(find.LoadForParent(99).IsSuccess && !find.LoadForParent(99).IsNoDataFound);

			ReviewDetail unknown = New<ReviewDetail>("ReviewDetail");
			unknown.Review = r;
			// A detail type key that matches no stored type makes Add fail.
			unknown.ReviewDetailType.ReviewDetailTypeKey = 99;
			Assert.False(unknown.Add().IsSuccess);
		}

		[Fact]
		public void AttachmentsAreLinkedOnceAndUnlinked()
		{
			Review r = AddReview(Type("PLAN", 3));
			// Builds an unsaved link to an attachment by key, so duplicate and unknown keys can be
			// tried.
			ReviewAttachment Link(int key)
			{
				ReviewAttachment a = New<ReviewAttachment>("ReviewAttachment");
				a.Review = r;
				a.Attachment.AttachmentKey = key;
				return a;
			}
			var stored = new[] { 1, 2 }.Select(_ => Stored((IAttachment)ServerApplication.NewComponent("Welririx.Core.Attachments.Attachment", null, User)).AttachmentKey).ToList();
			ReviewAttachment first = Stored(Link(stored[0]));
			Stored(Link(stored[1]));
			// Linking the same attachment twice is refused with a result code, and a key with no
			// attachment is refused too.
			Assert.Equal(2030, Link(stored[0]).Add().Code);
			Assert.False(Link(99).Add().IsSuccess);
			Assert.True(first.Delete().IsSuccess);
			// After the first link is deleted, only the second attachment remains on the review.
			Assert.Equal(stored[1], ((ReviewAttachment)Assert.Single(Load(r.ReviewKey).ReviewAttachments)).Attachment.AttachmentKey);
		}

		[Fact]
		public void PlanCopiesGoOutAndComeBackWithALogAndDeleteWaitsForTheirReviews()
		{
			IPlanCopyLocation desk = Code<IPlanCopyLocation>("PlanCopyLocation", "DESK");
			// The identity's first and last names give the reviewer name shown on a copy.
			IContactIdentity id = (IContactIdentity)ServerApplication.NewComponent("Welririx.Resources.ContactIdentity", null, User);
			(id.FirstName, id.LastName) = ("Ann", "Lee");
			IContact contact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, User);
			contact.Identity = Stored(id);
			_ann.Contact = Stored(contact);
			Assert.True(_ann.Update().IsSuccess);

			PlanCopy one = Copy(1, desk, _ann);
			Assert.Equal("Ann Lee", one.ReviewerName);
			// The comment is carried onto the next log entry, which is the checkout to the
			// reviewer.
			one.LogComments = "to Ann";
			Assert.True(one.CheckOutToReviewer().IsSuccess);
			Assert.True(one.CheckInCopy().IsSuccess);
			Assert.True(one.CheckOutToApplicant().IsSuccess);
			Assert.True(one.CheckInCopy().IsSuccess);
			Assert.True(one.CheckOutToOutsource().IsSuccess);
			Assert.Equal(CopyStatus.OutForOutsourceReview, one.CopyStatus);
			PlanCopyLogCollection logs = New<PlanCopyLogCollection>("PlanCopyLogCollection");
			logs.PlanCopy = one.PlanCopyKey;
			// Creating the copy and five moves give six logs. Entry 1 is the reviewer checkout and
			// entry 3 the applicant checkout, as read in stored order.
			Assert.Equal(6, Count(logs));
			IPlanCopyLog outLog = (IPlanCopyLog)logs[1];
			Assert.Equal((false, CheckOutType.Reviewer, "EMP2", "to Ann"), (outLog.IsCopyCheckedIn, outLog.CheckedInOutToType, outLog.Reviewer.EmployeeID, outLog.Comments));
			Assert.Equal(CheckOutType.Applicant, ((IPlanCopyLog)logs[3]).CheckedInOutToType);

			Assert.True(one.CheckInCopy().IsSuccess);
			Assert.True(one.CheckOutToReviewer().IsSuccess);
			PlanCopy two = Copy(2, desk, _me);
			Assert.True(two.SwapReviewerPlanCopyCheckOut(one).IsSuccess);
			PlanCopy back = New<PlanCopy>("PlanCopy");
			back.PlanCopyKey = one.PlanCopyKey;
			Assert.True(back.LoadByKey().IsSuccess);
			Assert.Equal(CopyStatus.ReturnedFromReviewer, back.CopyStatus);
			Assert.True(back.ReassignAndCheckOutToReviewer(_me).IsSuccess);
			Assert.True(back.LoadByKey().IsSuccess);
			// _me has no contact, so the reviewer name shown is its employee ID. Checking in and
			// out again brings the log count to 8, and the swap and the reassignment together add
			// two more.
			Assert.Equal(("EMP1", CopyStatus.OutForReviewerReview), (back.ReviewerName, back.CopyStatus));
			Assert.Equal(10, Count(logs));

			Type("PLAN", 3, copyNumber: 2);
			// Copy two is linked to the FIRE review, so deleting it is refused with a result code.
			// Copy one has no review, so it deletes and takes its logs with it.
			AddReview(Type("FIRE", 3, copyNumber: 2));
			Assert.Equal(6527999, two.Delete().Code);
			Assert.True(back.Delete().IsSuccess);
			Assert.Equal(0, Count(logs));
		}

		[Fact]
		public void CopyLinkedToAReviewFollowsItsReviewerAndMovesToAnotherCopy()
		{
			IPlanCopyLocation desk = Code<IPlanCopyLocation>("PlanCopyLocation", "DESK"), bin = Code<IPlanCopyLocation>("PlanCopyLocation", "BIN");
			PlanCopy one = Copy(1, desk), three = Copy(3, desk);
			Review r = New<Review>("Review");
			r.ReviewType = Type("FIRE", 3);
			r.AssignedTo = _ann;
			Assert.True(_app.AddReview(r).IsSuccess);
			PlanCopyReview link = New<PlanCopyReview>("PlanCopyReview");
			link.PlanCopy = one;
			link.Review = r;
			// Linking takes the copy's reviewer from the review's assignee, and ReassignReviewer
			// later follows the review's new assignee.
			Assert.True(link.AssignReview().IsSuccess);
			Assert.Equal("EMP2", one.Reviewer.EmployeeID);
			Assert.True(r.AssignReview(_me).IsSuccess);
			Assert.True(link.ReassignReviewer().IsSuccess);
			Assert.Equal("EMP1", one.Reviewer.EmployeeID);
			Assert.True(one.CheckOutToReviewer().IsSuccess);

			// Moving the link gives copy three the reviewer and the checked-out status, while copy
			// one is returned to the bin location with its reviewer cleared.
			Assert.True(link.ReassignReviewPlanCopy(one, three, bin).IsSuccess);
			PlanCopyReview back = New<PlanCopyReview>("PlanCopyReview");
			back.PlanCopyReviewKey = link.PlanCopyReviewKey;
			Assert.True(back.LoadByKey().IsSuccess);
			Assert.Equal(3, back.PlanCopy.CopyNumber);
			Assert.Equal(("EMP1", CopyStatus.OutForReviewerReview), (back.PlanCopy.Reviewer.EmployeeID, back.PlanCopy.CopyStatus));
			PlanCopy old = New<PlanCopy>("PlanCopy");
			old.PlanCopyKey = one.PlanCopyKey;
			Assert.True(old.LoadByKey().IsSuccess);
			Assert.Equal((" ", CopyStatus.ReturnedFromReviewer, "BIN"), (old.Reviewer.EmployeeID, old.CopyStatus, old.CurrentLocation.Code));

			PlanCopyReview stray = New<PlanCopyReview>("PlanCopyReview");
			stray.PlanCopy = one;
			// A review key that matches no stored review makes linking fail.
			stray.Review.ReviewKey = 99;
			Assert.False(stray.AssignReview().IsSuccess);
		}

		[Fact]
		public void ReviewIsShownOnTheMapAtItsApplicationsAddress()
		{
			var address = (Welririx.Property.IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, User);
			(address.GPSXCoordinate, address.GPSYCoordinate) = (-71.06, 42.36);
			// The address is stored and set on the application before the review is added, because
			// the review reads its map coordinates from its application's address.
			_app.Address = Stored(address);
			Assert.True(_app.Update().IsSuccess);
			Review r = Load(AddReview(Type("PLAN", 3)).ReviewKey);
			Assert.Equal((-71.06, 42.36), (r.GPSXCoordinate, r.GPSYCoordinate));
			// The one-line label begins with the review key, and an unsupported GIS key throws
			// instead of returning a failed result.
			Assert.StartsWith("Review # " + r.ReviewKey + " - ", r.GISToString("GISLabelOneLine"));
			Assert.Equal("", r.GISToString("GISIcon"));
			Assert.Throws<NotSupportedException>(() => r.GISToString("GISSearchStreet"));
			Assert.Equal("ProjectApplication", r.LocateProperty);
		}
	}
}
