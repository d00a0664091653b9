
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The LicenseGroup records as a collection.
	/// </summary>
	public interface ILicenseGroupCollection : ILicenseGroupCollectionBase
	{
		int AddOnProcessState { get; set; }
	}
}
