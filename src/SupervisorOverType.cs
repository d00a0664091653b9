namespace Welririx.CDR.Project
{
	/// <summary>
	/// What a supervisor approval overrides (SUPOVRTYPE); 0 is the null value.
	/// </summary>
	public enum SupervisorOverType : short
	{
		StatusUpdate = 1,
		PaywithEscrow = 2,
		TrnsferAcct = 3,
		AdvanceMilestone = 4
	}
}
