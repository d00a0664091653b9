namespace Welririx.CDR.Project
{
	/// <summary>
	/// The display level of an application type on the portal (column DPLEVEL); 0 is none.
	/// </summary>
	public enum DPLevel
	{
		/// <summary>Not set.</summary>
		None = 0
	}
}
