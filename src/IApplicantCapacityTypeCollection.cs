
namespace Welririx.CDR.Project
{
	/// <summary>
	/// The ApplicantCapacityType records as a collection.
	/// </summary>
	public interface IApplicantCapacityTypeCollection : IApplicantCapacityTypeCollectionBase
	{
	}
}
