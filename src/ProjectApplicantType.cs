namespace Welririx.CDR.Project
{
	/// <summary>
	/// The type of an applicant of a project application (column PROJAPL.APLTY).
	/// </summary>
	public enum ProjectApplicantType
	{
		/// <summary>The column is empty or null.</summary>
		Undefined = 0,
		/// <summary>Contact</summary>
		Contact = 1,
		/// <summary>Applicant (the primary applicant).</summary>
		PrimaryApplicant = 2,
		/// <summary>Owner</summary>
		Owner = 3,
		/// <summary>Contractor</summary>
		CONTRACTOR = 4
	}
}
