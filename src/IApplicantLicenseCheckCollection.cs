
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicantLicenseCheck records as a collection.
	/// </summary>
	public interface IApplicantLicenseCheckCollection : IApplicantLicenseCheckCollectionBase
	{
		int ProjectApplication { get; set; }
		int RequiredContractorLicense { get; set; }
	}
}
