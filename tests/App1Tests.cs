using Welririx.Core;
using Xunit;

namespace Welririx.CDR.Project.Tests
{
	public class App1Tests : Server
	{
		/// <summary>A process state CODE of TYPE; the initial one when INITIAL.</summary>
		private IApplicationProcessState NewState(IApplicationType type, string code, bool initial)
		{
			IApplicationProcessState state = New<IApplicationProcessState>("ApplicationProcessState");
			state.Code = code;
			state.ApplicationType = type;
			state.IsInitialProcessState = initial;
			Assert.True(state.Add().IsSuccess);
			return state;
		}

		[Fact]
		public void AddNumbersFromPrefixTakesOpenStatusAndEntersInitialState()
		{
			IApplicationType bld = NewApplicationType("BLD", "BP-");
			IProjectStatusCode open = New<IProjectStatusCode>("ProjectStatusCode");
			open.Code = "Open";
			open.Description = "Open";
			Assert.True(open.Add().IsSuccess);
			IStatusCodeLink link = New<IStatusCodeLink>("StatusCodeLink");
			link.ApplicationTypeKey = bld;
			link.StatusCode = open;
			Assert.True(link.Add().IsSuccess);
			IApplicationProcessState intake = NewState(bld, "INTAKE", true);
			ConditionType setback = New<ConditionType>("ConditionType");
			setback.Code = "SETBACK";
			setback.Description = "Setback";
			setback.ApplicationType = bld;
			setback.AddOnProcessState = intake;
			Assert.True(setback.Add().IsSuccess);

			foreach (ProjectApplication app in new[] { (ProjectApplication)NewApplication(bld), (ProjectApplication)NewApplication(bld) })
			{
				ProjectApplication back = New<ProjectApplication>("ProjectApplication");
				back.ProjectApplicationKey = app.ProjectApplicationKey;
				Assert.True(back.LoadByKey().IsSuccess);
				Assert.Equal("BP-" + app.ProjectApplicationKey, back.ApplicationNumber);
				Assert.Equal("Open", back.ProjectApplicationStatus.Code);
				Assert.Equal("INTAKE", back.ProcessState.Code);
				Assert.Equal("SETBACK", ((ICondition)Assert.Single(back.Conditions)).ConditionType.Code);
			}

			// A type with no prefix, no "Open" link and no initial state: the number is the key, the status stays blank.
			ProjectApplication fence = (ProjectApplication)NewApplication(NewApplicationType("FENCE"));
			Assert.Equal(fence.ProjectApplicationKey.ToString(), fence.ApplicationNumber);
			Assert.Equal(" ", fence.ProjectApplicationStatus.Code);
			Assert.Empty(fence.Conditions);
		}
	}
}
