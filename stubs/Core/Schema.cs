// Stand-in for the framework's schema description (Welririx.Core.Data): what the generated bases
// declare of their tables, columns and relations; the database stand-in creates tables from it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>Kinds of table the generated code names; equal values are aliases.</summary>
	public enum TableType
	{
		Table = 0, TABLE = 0, Normal = 0, Standard = 0, Regular = 0, Primary = 0, PrimaryTable = 0, Stable = 0, I_TABLE = 0,
		Code = 1, CODE = 1, ComponentCode = 1, Lookup = 1, LookupTable = 1, Validation = 1, ConfigLookupTable = 1, ReferenceTable = 1, ActionCode = 1, Type = 1, Value = 1,
		Link = 2, LINK = 2, ChildAssociate = 2, ProfileLink = 2, FkParent = 2, DependTable = 2, Subordinate = 2,
		Transaction = 3, TRANSACTION = 3, Transactional = 3, TransactionLog = 3,
		Detail = 4, DETAIL = 4, DetailTable = 4, EDMSChild = 4,
		Data = 5, DATA = 5, DataTable = 5, ComponentData = 5, User_Data = 5, User = 5, UserTable = 5, Dynamic = 5, ExtFile = 5, Parameter = 5,
		Business = 6, BUSINESS = 6, BusinessTable = 6, BusinessProcessTable = 6, ApplicationTable = 6, AccelaApp = 6, CDR = 6, AMS = 6,
		Component = 7, COMPONENT = 7, ComponentTable = 7, ProcessComponent = 7, CONTEXT = 7, PowerBuilderTable = 7, StandardHarmony = 7, TableTypeGeneric = 7,
	}

	/// <summary>How a component is being processed.</summary>
	public enum ComponentProcessStatus
	{
		NONE = 0,
		ADD = 1, Add = 1, Insert = 1, Added = 1, Adding = 1, Create = 1, Creating = 1, CreateInProgress = 1, New = 1, IsNew = 1,
		CreatingFromDS = 1, CreatingBatchTableData = 1, AddOrUpdateProcess = 1,
		UPDATE = 2,
		DELETE = 3, Delete = 3, Deleted = 3, Removed = 3,
		LOAD = 4,
		Prototyping = 5, WIP = 6, Locked = 7, Resurrected = 8, ConcurrencyFailed = 9, Invalid = 10,
	}

	/// <summary>One column of a table.</summary>
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		/// <summary>V text, L long text, C currency, I integer, S short, F float, N numeric, T date and time.</summary>
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int Length { get; set; }
		public int UseSearchOrder { get; set; }
		public int ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
		public string FKey { get; set; }
		public string FKeyColName { get; set; }
		public string FKeyAsCommonID { get; set; }

		/// <summary>The type a component keeps this column's value in.</summary>
		public Type ClrType
		{
			get
			{
				switch ((DataType ?? "V").ToUpperInvariant())
				{
					case "I": return typeof(int);
					case "S": return typeof(short);
					case "F": return typeof(double);
					case "N": case "C": return typeof(decimal);
					case "T": return typeof(DateTime);
					default: return typeof(string);
				}
			}
		}

		/// <summary>The SQLite column type of this column.</summary>
		public string SqlType
		{
			get
			{
				switch ((DataType ?? "V").ToUpperInvariant())
				{
					case "I": case "S": return "INTEGER";
					case "F": case "N": case "C": return "REAL";
					case "T": return "DATETIME";
					default: return "TEXT";
				}
			}
		}
	}

	/// <summary>The columns of a table in the order they were added.</summary>
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly List<SchemaColumn> _list = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> _byName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
		public void Add(string name, SchemaColumn column)
		{
			if (_byName.ContainsKey(name)) return;
			_byName[name] = column; _list.Add(column);
		}
		public SchemaColumn this[string name] { get { SchemaColumn c; return _byName.TryGetValue(name, out c) ? c : null; } }
		public bool Contains(string name) { return _byName.ContainsKey(name); }
		public bool ContainsKey(string name) { return _byName.ContainsKey(name); }
		public int Count { get { return _list.Count; } }
		public IEnumerator<SchemaColumn> GetEnumerator() { return _list.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return _list.GetEnumerator(); }
	}

	/// <summary>A table as the generated code declares it.</summary>
	public class SchemaTable
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		public SchemaColumnCollection Columns { get; } = new SchemaColumnCollection();
		public List<string> PrimaryKeyColl { get; } = new List<string>();
		public List<string> UniqueConstraintColl { get; } = new List<string>();

		/// <summary>The table's name as SQL names it: owner.table.</summary>
		public string QualifiedName { get { return string.IsNullOrEmpty(Owner) ? "[" + Name + "]" : "[" + Owner + "].[" + Name + "]"; } }
	}

	/// <summary>A column of a table, as key, ID or parent-linkage column lists name it.</summary>
	[Serializable]
	public class DBRef
	{
		public DBRef(string table, string column) { Table = table; Column = column; }
		public string Table { get; set; }
		public string Column { get; set; }
	}

	/// <summary>A component's link from a child column to its parent's key.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{ ChildColumn = childColumn; ParentColumn = parentColumn; ParentTable = parentTable; }
		public string ChildColumn { get; set; }
		public string ParentColumn { get; set; }
		public string ParentTable { get; set; }
	}

	/// <summary>A foreign-key relation between two tables.</summary>
	[Serializable]
	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	/// <summary>The relations a component takes part in, by name.</summary>
	[Serializable]
	public class RelationPool : Dictionary<string, CRelation>
	{
		public void Add(string key, object relation) { base.Add(key, (CRelation)relation); }
	}

	/// <summary>Every table and relation the loaded assemblies declare (filled by ServerApplication.Start).</summary>
	public static class SchemaRegistry
	{
		private static readonly List<SchemaTable> _tables = new List<SchemaTable>();
		private static readonly List<CRelation> _relations = new List<CRelation>();

		public static IEnumerable<SchemaTable> Tables { get { return _tables; } }
		public static IEnumerable<CRelation> Relations { get { return _relations; } }

		public static void Clear() { _tables.Clear(); _relations.Clear(); }

		public static void Register(SchemaTable t)
		{
			if (t != null && !string.IsNullOrEmpty(t.Name) && Find(t.ProductFamily, t.Name, false) == null) _tables.Add(t);
		}

		public static void Register(RelationPool pool)
		{
			if (pool != null) _relations.AddRange(pool.Values);
		}

		/// <summary>The table of that family with that CommonID (byName: with that table name); another family's only table of that id if the family has none.</summary>
		public static SchemaTable Find(string family, string id, bool byCommonID)
		{
			Func<SchemaTable, bool> match = t => string.Equals(byCommonID ? t.CommonID : t.Name, id, StringComparison.OrdinalIgnoreCase);
			SchemaTable found = _tables.FirstOrDefault(t => match(t) && string.Equals(t.ProductFamily, family, StringComparison.OrdinalIgnoreCase));
			if (found != null) return found;
			var others = _tables.Where(match).ToList();
			return others.Count == 1 ? others[0] : null;
		}

		/// <summary>The table a qualified name such as "CDR.Project.PROJAPPL" or "Property.Address" names.</summary>
		public static SchemaTable FindQualified(string qualified, bool byCommonID)
		{
			if (string.IsNullOrEmpty(qualified)) return null;
			int dot = qualified.LastIndexOf('.');
			return dot < 0 ? Find("", qualified, byCommonID) : Find(qualified.Substring(0, dot), qualified.Substring(dot + 1), byCommonID);
		}

		/// <summary>The table an FK column leads to.</summary>
		public static SchemaTable Target(SchemaColumn c)
		{
			return FindQualified(c.FKeyAsCommonID, true) ?? FindQualified(c.FKey, false);
		}

		/// <summary>A data dictionary element name (CDR_PROJECT_APPLICATION): the family's first part and the CommonID, underscores aside.</summary>
		public static bool IsElement(string element, string familyRoot, string commonID)
		{
			return string.Equals((element ?? "").Replace("_", ""), (familyRoot ?? "") + (commonID ?? ""), StringComparison.OrdinalIgnoreCase);
		}

		public static SchemaTable FindElement(string element)
		{
			return _tables.FirstOrDefault(t => IsElement(element, (t.ProductFamily ?? "").Split('.')[0], t.CommonID))
				?? _tables.FirstOrDefault(t => string.Equals(t.Name, element, StringComparison.OrdinalIgnoreCase));
		}

		public static string Qualified(SchemaTable t) { return t.ProductFamily + "." + t.Name; }

		/// <summary>Whether two schemas describe the same stored table.</summary>
		public static bool Same(SchemaTable a, SchemaTable b)
		{
			return a != null && b != null && string.Equals(a.QualifiedName, b.QualifiedName, StringComparison.OrdinalIgnoreCase);
		}
	}
}
