namespace Welririx.CDR.Project
{
	/// <summary>
	/// Result codes of the parent/child relationship data access failures.
	/// </summary>
	public enum MessageNum
	{
		SQLNoPermission = 3930010,
		SQLAddParChldFail = 3930011,
		SQLUpdParChldFail = 3930012,
		SQLDelParChldFail = 3930013
	}
}
