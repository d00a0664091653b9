using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicantLicenseCheck records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicantLicenseCheckCollectionBase : IComponentCollection
	{
		int ProjectApplication { get; set; }
	}
}
