// Stand-in for small framework contracts (Welririx.Core, Welririx.Core.Data): the marker interfaces
// the project's classes implement, the code-definition attribute, the user's own record and the
// provider's value readers.
using System;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>A component whose references (address, parcel, ...) may be changed by the framework.</summary>
	public interface IReferenceChangeable { }

	/// <summary>Marks a code table class; a non-standard one has rules of its own.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class CodeDefinitionAttribute : Attribute
	{
		public bool IsStandardCodeDefinition { get; set; } = true;
	}

	public partial class UserInfo
	{
		/// <summary>Loads this user's record (CORE_ACCESSCONTROL.ZACCUSR by user name) and its employee.</summary>
		public Result Load()
		{
			var rows = UsersDefaultProvider.Query("SELECT [EMPID] FROM [CORE_ACCESSCONTROL].[ZACCUSR] WHERE [USERNAME] = @user", new[] { new DBParameter("@user", UserName) });
			if (rows.Count == 0) return Result.NotFound("UserInfo_NotFound(" + UserName + ")");
			string empID = rows[0]["EMPID"] as string;
			if (!string.IsNullOrWhiteSpace(empID))
			{
				var employee = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", this);
				employee.EmployeeID = empID;
				Employee = employee;
			}
			return Result.Success;
		}
	}

	public partial class Provider
	{
		/// <summary>A stored value as an int (NULL: 0).</summary>
		public int GetInt(object value) { return value == null || value is DBNull ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture); }
	}
}

namespace Welririx.Core.Data
{
	/// <summary>A column attribute of a component, as the generated bases declare one per column.</summary>
	public interface IAttribute { }
}

namespace Welririx.Core.Extensions
{
	/// <summary>Date arithmetic on working days.</summary>
	public static class DateTimeExtensions
	{
		/// <summary>The date DAYS working days (Monday to Friday) later.</summary>
		public static DateTime AddBusinessDays(this DateTime date, int days)
		{
			int step = days < 0 ? -1 : 1;
			for (int left = Math.Abs(days); left > 0;)
			{
				date = date.AddDays(step);
				if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday) left--;
			}
			return date;
		}
	}
}

namespace Welririx
{
	/// <summary>The application's shared resources: a string is looked up by its resource name, and the name is
	/// what the stand-in gives back (no resource text is held here).</summary>
	public static class SetupGlobal
	{
		public static ResourceLookup ResourceManager { get; } = new ResourceLookup();

		public class ResourceLookup
		{
			public string GetString(string name) { return name; }
		}
	}
}
