/*
 * Extends the applicant record with its type, capacity, contact, application, dates and role
 * flags, plus operations that update or delete it, returning a Result, and a duplicate check.
 */
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// A Applicant as callers see it.
	/// </summary>
	public interface IApplicant : IApplicantBase
	{
		int ApplicantKey { get; set; }
		ProjectApplicantType ApplicantType { get; set; }
		IApplicantCapacityType Capacity { get; set; }
		Welririx.Resources.IContact Contact { get; set; }
		Result DeleteApplicant();
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		bool IsAutoPopulated { get; set; }
		bool IsPrimaryApplicant { set; get; }
		bool IsRespAccountHolder { set; get; }
		IProjectApplication ProjectApplication { get; set; }
		Result UpdateApplicant();
		/// <summary>
		/// Answers only yes or no, while IApplicantCollection.GetDuplicateApplicant returns a
		/// Result and the matching applicant.
		/// </summary>
		bool IsDuplicateApplicant(IApplicant oCheckApplicant);
	}
}
