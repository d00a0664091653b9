using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The LicenseGroup records as a collection, with its criteria properties.
	/// </summary>
	public interface ILicenseGroupCollectionBase : IComponentCollection
	{
			int ApplicationType { get; set; }
	}
}
