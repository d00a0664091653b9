namespace Welririx.CDR.Project
{
	/// <summary>
	/// What a planning condition log entry records (CHANGETYPE); Null is the null value.
	/// </summary>
	public enum PlanningConditionChangeType
	{
		Null = 0,
		State = 1,
		Update = 2
	}
}
