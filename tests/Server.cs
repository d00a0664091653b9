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
	}
}
