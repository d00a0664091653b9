// Stand-in for the framework's access control (Welririx.Core.AccessControl): access items
// (CORE_ACCESSCONTROL.ACCESSITEMS, one per secured path), users (ZACCUSR) and the rights that grant
// a user an item (ACCESSRIGHTS). UserInfo.HaveAccRight answers from these tables.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core.AccessControl
{
	/// <summary>The key of an access item.</summary>
	public interface IAccessItemBase : IComponent
	{
		int AccessId { get; set; }
	}

	/// <summary>A secured item as callers see it.</summary>
	public interface IAccessItem : IAccessItemBase { }

	/// <summary>The key of a user.</summary>
	public interface IAccessUserBase : IComponent
	{
		int UserKey { get; set; }
	}

	/// <summary>A user as callers see one.</summary>
	public interface IAccessUser : IAccessUserBase
	{
		string UserName { get; set; }
		Welririx.Resources.IEmployee Employee { get; set; }
	}

	/// <summary>A secured item: a path such as "CDR/Project/Application Types/X/...".</summary>
	[Serializable]
	public class AccessItem : DatedRecord, IAccessItem
	{
		private static readonly SchemaTable s_table = Records.Table("CORE_ACCESSCONTROL", "ACCESSITEMS", "Welririx.Core.AccessControl.AccessItem", true,
			"*ACCESSID I AccessId, ITEMPATH V ItemPath, SOURCEID I SourceId, EFFDATE T EffectiveDate, EXPDATE T ExpireDate");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int AccessId { get { return Get<int>("ACCESSID"); } set { Set("ACCESSID", value); } }
		public string ItemPath { get { return Get<string>("ITEMPATH"); } set { Set("ITEMPATH", value); } }
	}

	/// <summary>A user of the application server.</summary>
	[Serializable]
	public class AccessUser : Record, IAccessUser
	{
		private static readonly SchemaTable s_table = Records.Table("CORE_ACCESSCONTROL", "ZACCUSR", "Welririx.Core.AccessControl.AccessUser", true,
			"*USRKEY I UserKey, USERNAME V UserName, EMPID V Employee Resources.Employee:EMPID");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int UserKey { get { return Get<int>("USRKEY"); } set { Set("USRKEY", value); } }
		public string UserName { get { return Get<string>("USERNAME"); } set { Set("USERNAME", value); } }
		public Welririx.Resources.IEmployee Employee
		{
			get { return Child<Welririx.Resources.IEmployee>("Welririx.Resources.Employee", "Employee", "EMPID", "EMPID"); }
			set { SetChildRecord("Welririx.Resources.Employee", "Employee", "EMPID", "EMPID", value); }
		}
	}

	/// <summary>A right: the user may use the access item.</summary>
	[Serializable]
	public class AccessRight : Record
	{
		private static readonly SchemaTable s_table = Records.Table("CORE_ACCESSCONTROL", "ACCESSRIGHTS", "Welririx.Core.AccessControl.AccessRight", false,
			"*USRKEY I User Core.AccessControl.AccessUser:USRKEY, *ACCESSID I AccessItem Core.AccessControl.AccessItem:ACCESSID");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int UserKey { get { return Get<int>("USRKEY"); } set { Set("USRKEY", value); } }
		public int AccessId { get { return Get<int>("ACCESSID"); } set { Set("ACCESSID", value); } }
	}
}

namespace Welririx.Core
{
	public partial class UserInfo
	{
		/// <summary>Whether this user holds a right on every one of the access item paths.</summary>
		public bool HaveAccRight(params string[] itemPaths)
		{
			foreach (string path in itemPaths)
			{
				object n = UsersDefaultProvider.Scalar("SELECT COUNT(*) FROM [CORE_ACCESSCONTROL].[ACCESSRIGHTS] r JOIN [CORE_ACCESSCONTROL].[ZACCUSR] u ON u.[USRKEY] = r.[USRKEY] " +
					"JOIN [CORE_ACCESSCONTROL].[ACCESSITEMS] i ON i.[ACCESSID] = r.[ACCESSID] WHERE u.[USERNAME] = @user AND i.[ITEMPATH] = @path",
					new[] { new DBParameter("@user", UserName), new DBParameter("@path", path) });
				if (Convert.ToInt64(n) == 0) return false;
			}
			return true;
		}
	}
}
