using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Applicant as callers see it.
	/// </summary>
	public interface IApplicant : IApplicantBase
	{
	}
}
