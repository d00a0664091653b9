
namespace Welririx.CDR.Project
{
	/// <summary>
	/// A capacity in which an applicant acts as callers see it.
	/// </summary>
	public interface IApplicantCapacityType : IApplicantCapacityTypeBase
	{
	}
}
