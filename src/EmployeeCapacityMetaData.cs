namespace Welririx.CDR.Project
{
	/// <summary>
	/// The column names of an employee capacity record (PROJEMPCAPACITY).
	/// </summary>
	public static class EmployeeCapacityMetaData
	{
		public const string ADDBY = "ADDBY";
		public const string ADDDTTM = "ADDDTTM";
		public const string CODE = "CODE";
		public const string DESCRIPT = "DESCRIPT";
		public const string EFFDATE = "EFFDATE";
		public const string EXPDATE = "EXPDATE";
		public const string MODBY = "MODBY";
		public const string MODDTTM = "MODDTTM";
	}
}
