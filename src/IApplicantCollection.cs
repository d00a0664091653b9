using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The Applicant records as a collection.
	/// </summary>
	public interface IApplicantCollection : IApplicantCollectionBase
	{
		Result GetDuplicateApplicant(IApplicant oApplicant, out IApplicant oDuplicate);
		Result GetPrimaryApplicant(out IApplicant oPrimary);
		Result GetRespAccountHolder(out IApplicant oHolder);
	}
}
