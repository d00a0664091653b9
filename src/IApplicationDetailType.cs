using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicationDetailType as callers see it.
	/// </summary>
	public interface IApplicationDetailType : IApplicationDetailTypeBase
	{
	}
}
