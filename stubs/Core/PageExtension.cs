// Stand-in for an agency page extension component (the framework's IEnhancedComponent that an agency
// adds to a page): its own fields in CORE.PAGEEXTREC, tied to a parent record whose key its ChildProperty
// column holds. A page extension (CORE.PAGEEXT) names this class as its ChildMoniker.
using System;
using System.Linq;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Core
{
	/// <summary>An agency extension record of a page.</summary>
	[Serializable]
	public class PageExtensionRecord : Record, IEnhancedComponent
	{
		private static readonly SchemaTable s_table = Records.Table("CORE", "PAGEEXTREC", "Welririx.Core.PageExtensionRecord", false,
			"*EXTRECKEY I ExtensionKey, PARENTKEY I ParentKey, VALUE V Value");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ExtensionKey { get { return Get<int>("EXTRECKEY"); } set { Set("EXTRECKEY", value); } }
		public int ParentKey { get { return Get<int>("PARENTKEY"); } set { Set("PARENTKEY", value); } }
		public string Value { get { return Get<string>("VALUE"); } set { Set("VALUE", value); } }
		public string ChildProperty { get; set; }
		public string ParentProperty { get; set; }

		/// <summary>Loads the record whose ChildProperty column holds the parent's key; none is NoDataFound.</summary>
		public Result LoadForParent(int parentKey)
		{
			SchemaColumn c = s_table.Columns.FirstOrDefault(x => x.CommonID == ChildProperty);
			if (c == null) return new Result(2102, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", ChildProperty));
			var rows = Provider.Query("SELECT * FROM " + s_table.QualifiedName + " WHERE [" + c.Name + "] = @p", new[] { new DBParameter("@p", parentKey) });
			if (rows.Count == 0) return Result.NoDataFound;
			Fill(s_table, rows[0], false);
			return Result.Success;
		}
	}
}
