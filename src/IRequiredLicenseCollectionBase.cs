using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The RequiredLicense records as a collection, with its criteria properties.
	/// </summary>
	public interface IRequiredLicenseCollectionBase : IComponentCollection
	{
	}
}
