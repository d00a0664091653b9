namespace Welririx.CDR.Project
{
	/// <summary>
	/// The one-character status of an application (column STAT); the value is the character.
	/// </summary>
	public enum ApplicationStatus
	{
		/// <summary>The column is empty or null: the application is in progress.</summary>
		IN_PROGRESS = ' '
	}
}
