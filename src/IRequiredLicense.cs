
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A RequiredLicense as callers see it.
	/// </summary>
	public interface IRequiredLicense : IRequiredLicenseBase
	{
			Welririx.Resources.IContractorLicenseType ContractorLicenseType { get; set; }
		System.Int16 GroupNumber { get; set; }
	}
}
