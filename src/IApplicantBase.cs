using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Applicant record as callers see its stored fields.
	/// </summary>
	public interface IApplicantBase : IComponent
	{
		int ApplicantKey { get; set; }
	}
}
