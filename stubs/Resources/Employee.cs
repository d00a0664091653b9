// Stand-in for the employees module (Welririx.Resources): the employee records the project reads,
// stored in Resources.EMPLOYEE and keyed by the employee ID.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Resources
{
	/// <summary>An employee's stored fields.</summary>
	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	/// <summary>An employee as the project reads one.</summary>
	public interface IEmployee : IEmployeeBase
	{
		IContact Contact { get; set; }
	}

	/// <summary>An employee record; it is effective from its effective date up to its expiry date.</summary>
	[Serializable]
	public class Employee : DatedRecord, IEmployee
	{
		private static readonly SchemaTable s_table = Records.Table("Resources", "EMPLOYEE", "Welririx.Resources.Employee", true,
			"*EMPID V EmployeeID, CNTCTKEY I Contact Resources.Contact:CNTCTKEY, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public string EmployeeID { get { return Get<string>("EMPID"); } set { Set("EMPID", value); } }
		public IContact Contact { get { return Child<IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "CNTCTKEY"); } set { SetChildRecord("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "CNTCTKEY", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
	}
}
