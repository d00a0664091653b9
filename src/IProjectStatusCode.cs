
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectStatusCode as callers see it.
	/// </summary>
	public interface IProjectStatusCode : IProjectStatusCodeBase
	{
	}
}
