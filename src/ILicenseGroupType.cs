
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A LicenseGroupType as callers see it.
	/// </summary>
	public interface ILicenseGroupType : ILicenseGroupTypeBase
	{
			Welririx.Resources.IContractorLicenseType ContractorLicenseType { get; set; }
		System.Int16 GroupNumber { get; set; }
	}
}
