using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationType as callers see it.
	/// </summary>
	public interface IApplicationType : IApplicationTypeBase
	{
	}
}
