namespace Welririx.CDR.Project
{
	/// <summary>
	/// What a process state status check looks at (PROJPROCSTATECHK.CHECKTYPE); the values are those that
	/// ProcessStateStatusCheck names in its check type constants.
	/// </summary>
	public enum ProjectProcessStateCheckType
	{
		Conditions_required = 1000,
		Conditions_status_required = 1001,
		Unpaid_fees_required = 1002,
		Required_inspection_results = 1003,
		Required_reviews = 1004,
		Required_license_types = 1005,
		Open_case_subcontractors_required = 1007
	}
}
