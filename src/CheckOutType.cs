namespace Welririx.CDR.Project
{
	/// <summary>
	/// To whom a plan copy was checked in or out (BYTYPE, one character); Undefined is the null value.
	/// </summary>
	public enum CheckOutType
	{
		Undefined = 0,
		Applicant = 'A',
		Outsource = 'O',
		Reviewer = 'R'
	}
}
