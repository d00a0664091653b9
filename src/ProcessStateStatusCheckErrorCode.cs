namespace Welririx.CDR.Project
{
	/// <summary>
	/// Result codes of the ProcessStateStatusCheck validation.
	/// </summary>
	public enum ProcessStateStatusCheckErrorCode
	{
		ProcessStateStatusCheckKeyRequired = 3617000,
		CheckTitleRequired = 3617001,
		ProcessStateRequired = 3617002,
		ProcessStateInvalid = 3617003,
		CheckFormulaInvalid = 3617004
	}
}
