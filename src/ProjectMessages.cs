namespace Welririx.CDR.Project
{
	/// <summary>
	/// Result codes of the project's own checks.
	/// </summary>
	public enum ProjectMessages
	{
		ReviewTypeGroupLink_FilterGroupRequired = 4618000,
		ReviewTypeGroupLink_ReviewTypeRequired = 4618001,
		ReviewTypeGroupLink_FilterGroupInvalid = 4618002,
		ReviewTypeGroupLink_ReviewTypeInvalid = 4618003
	}
}
