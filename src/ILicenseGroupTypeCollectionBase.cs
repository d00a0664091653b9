using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The LicenseGroupType records as a collection, with its criteria properties.
	/// </summary>
	public interface ILicenseGroupTypeCollectionBase : IComponentCollection
	{
			int LicenseGroup { get; set; }
	}
}
