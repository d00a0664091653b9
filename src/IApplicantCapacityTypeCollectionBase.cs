using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicantCapacityType records as a collection, with its criteria properties.
	/// </summary>
	public interface IApplicantCapacityTypeCollectionBase : IComponentCodeCollection
	{
	}
}
