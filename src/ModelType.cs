namespace Welririx.CDR.Project
{
	/// <summary>
	/// The kind of a project model (column MODELTYPE, one character).
	/// </summary>
	public enum ModelType
	{
		/// <summary>The column is empty or null.</summary>
		Unassigned = ' ',
		/// <summary>A base model ("B").</summary>
		Base = 'B',
		/// <summary>An option of a base model ("O").</summary>
		Option = 'O'
	}
}
