
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The LicenseGroupType records as a collection.
	/// </summary>
	public interface ILicenseGroupTypeCollection : ILicenseGroupTypeCollectionBase
	{
	}
}
