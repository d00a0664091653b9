namespace Welririx.CDR.Project
{
	/// <summary>
	/// What an inspection result does to the inspection (RESULTACTION).
	/// </summary>
	public enum ProjectInspectionResultAction
	{
		Reinspection = 1,
		Comply = 2
	}
}
