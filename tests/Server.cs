using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.CDR.Project.Tests
{
	/// <summary>Starts the stand-in server on a fresh in-memory database, as the host does.</summary>
	public abstract class Server
	{
		protected readonly UserInfo User = ServerApplication.Start(":memory:", "tester");

		protected T New<T>(string className) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR.Project." + className, null, User);
		}

		/// <summary>Adds an application type CODE whose applications are numbered PREFIX + key.</summary>
		protected IApplicationType NewApplicationType(string code, string prefix = "")
		{
			IApplicationType type = New<IApplicationType>("ApplicationType");
			type.ApplicationType = code;
			type.Description = code;
			type.ApplicationNumberPrefix = prefix;
			Assert.True(type.Add().IsSuccess);
			return type;
		}

		/// <summary>Adds an application of TYPE through ProjectApplication.Add (it enters the type's initial state).</summary>
		protected IProjectApplication NewApplication(IApplicationType type)
		{
			IProjectApplication app = New<IProjectApplication>("ProjectApplication");
			app.ApplicationType = type;
			Result r = app.Add();
			Assert.True(r.IsSuccess, r.ToString());
			return app;
		}
	}
}
