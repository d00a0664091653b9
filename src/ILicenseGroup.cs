using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A LicenseGroup as callers see it.
	/// </summary>
	public interface ILicenseGroup : ILicenseGroupBase
	{
	}
}
