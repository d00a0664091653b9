
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A ApplicantLicenseCheck as callers see it.
	/// </summary>
	public interface IApplicantLicenseCheck : IApplicantLicenseCheckBase
	{
	}
}
