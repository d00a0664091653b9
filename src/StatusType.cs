namespace Welririx.CDR.Project
{
	/// <summary>
	/// The status of an inspection (STAT); NullEquivalent is the null value.
	/// </summary>
	public enum StatusType : short
	{
		NullEquivalent = 0
	}
}
