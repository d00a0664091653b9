using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ProjectStatusCode record as callers see its stored fields.
	/// </summary>
	public interface IProjectStatusCodeBase : IComponentCode
	{
	}
}
