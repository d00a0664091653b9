using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A LicenseGroupType as callers see it.
	/// </summary>
	public interface ILicenseGroupType : ILicenseGroupTypeBase
	{
	}
}
