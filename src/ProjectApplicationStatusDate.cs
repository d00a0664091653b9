namespace Welririx.CDR.Project
{
	/// <summary>
	/// Which date of the application a process state sets (column STATDATETYPE); 0 is none.
	/// </summary>
	public enum ProjectApplicationStatusDate
	{
		/// <summary>The application date.</summary>
		ApplicationDate = 1,
		/// <summary>The approved date.</summary>
		ApprovedDate = 2,
		/// <summary>The finalized date.</summary>
		FinalizedDate = 3,
		/// <summary>The certificate of occupancy issued date.</summary>
		COOIssuedDate = 4,
		/// <summary>The temporary certificate of occupancy issued date.</summary>
		TemporaryCOOIssuedDate = 5
	}
}
