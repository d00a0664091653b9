
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The RequiredLicense records as a collection.
	/// </summary>
	public interface IRequiredLicenseCollection : IRequiredLicenseCollectionBase
	{
			int ProjectApplication { get; set; }
	}
}
