// Stand-in for the framework's query criteria and data sources (Welririx.Core.Data): criteria name
// columns by CommonID paths ("Table.Column[.Column...]"); the first segment is a table's CommonID,
// each next one a column's CommonID; a column with an FKey leads on into the table it points at
// (joined), and a segment that names a relation's CommonID leads into the child table of that
// relation, and one the table lacks is looked up in the record of another module that an ID column
// of its component points at (its parent class). The SQL is built with parameters and runs on the SQLite stand-in.
// Criteria join with AND at the top level; a nest joins its items with its inner Concatinator, and
// None/Noop there means its items are alternatives (OR), as the callers' date pairs
// ("IS NULL" / "on or before today") need. A value null, DBNull or the text "null" is SQL NULL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>Comparisons the callers name; equal values are aliases.</summary>
	public enum ComparisonOperator
	{
		Equal = 0, Equals = 0, EqualTo = 0, EQ = 0, Equality = 0,
		NotEqual = 1, NotEqualTo = 1, NotEquals = 1,
		GreaterThan = 2, GT = 2, Greater = 2,
		GreaterThanOrEqual = 3, GreaterThanEqual = 3, NewerThanOrEqual = 3,
		LessThan = 4, OlderThan = 4,
		LessThanOrEqual = 5, LessThanEqual = 5, LessOrEqual = 5, LE = 5,
		IsNull = 6, Is = 6,
		StartsWith = 7,
	}

	/// <summary>How a criterion joins the one before it; None/Noop: a nest's items are alternatives.</summary>
	public enum Concatinator { AND = 0, And = 0, OR = 1, Or = 1, None = 2, Noop = 2 }

	/// <summary>Sort direction of an order-by operative.</summary>
	public enum OrderByDirection { ASC = 0, Ascending = 0 }

	/// <summary>The provider a data source reads through.</summary>
	public abstract class CDBProvider { }

	/// <summary>One select column, criterion or sort column.</summary>
	[Serializable]
	public abstract class IDOperative { }

	/// <summary>A column (or whole table) named by a path, with an optional comparison or sort direction.</summary>
	[Serializable]
	public abstract class IDFieldOperative : IDOperative
	{
		public ComparisonOperator? Operator { get; set; }
		public object Value { get; set; }
		public OrderByDirection Direction { get; set; }
		internal abstract string Resolve(QueryBuilder q, out string alias, out SchemaTable table, out SchemaColumn column);
	}

	[Serializable]
	public class IDOperativeByCommonID : IDFieldOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonID) { ProductFamily = productFamily; CommonID = commonID; }
		public IDOperativeByCommonID(string productFamily, string commonID, OrderByDirection direction) : this(productFamily, commonID) { Direction = direction; }
		public IDOperativeByCommonID(string productFamily, string commonID, ComparisonOperator op, object value) : this(productFamily, commonID) { Operator = op; Value = value; }
		public string ProductFamily { get; set; }
		public string CommonID { get; set; }
		internal override string Resolve(QueryBuilder q, out string alias, out SchemaTable table, out SchemaColumn column)
		{
			return q.Walk(ProductFamily, CommonID, out alias, out table, out column);
		}
	}

	/// <summary>A column named by data dictionary element names (table element, column element).</summary>
	[Serializable]
	public class IDOperativeByColumnName : IDFieldOperative
	{
		public IDOperativeByColumnName(string element, string columnElement, ComparisonOperator? op, object value) { Element = element; ColumnElement = columnElement; Operator = op; Value = value; }
		public string Element { get; set; }
		public string ColumnElement { get; set; }
		internal override string Resolve(QueryBuilder q, out string alias, out SchemaTable table, out SchemaColumn column)
		{
			column = null; alias = null;
			table = SchemaRegistry.FindElement(Element);
			if (table == null) return "Schema_UnknownElement(" + Element + ")";
			string err = q.Reach(table, out alias);
			if (err != null) return err;
			SchemaTable t = table;
			column = t.Columns.FirstOrDefault(c => SchemaRegistry.IsElement(ColumnElement, "", c.CommonID)) ?? t.Columns[ColumnElement];
			return column == null ? "Schema_UnknownElement(" + ColumnElement + ")" : null;
		}
	}

	/// <summary>A comparison on a column of a known table (the framework's own criteria).</summary>
	internal class ColumnOperative : IDFieldOperative
	{
		private readonly SchemaTable _table;
		private readonly SchemaColumn _column;
		public ColumnOperative(SchemaTable table, SchemaColumn column, object value) { _table = table; _column = column; Operator = ComparisonOperator.Equal; Value = value; }
		internal override string Resolve(QueryBuilder q, out string alias, out SchemaTable table, out SchemaColumn column)
		{
			table = _table; column = _column;
			return q.Reach(_table, out alias);
		}
	}

	/// <summary>A nested group of criteria: Outer joins it to the one before, Inner joins its items.</summary>
	[Serializable]
	public class IDOpNestCollection : IDOperative
	{
		public IDOpNestCollection(DBOperativeCollection items) : this(items, Concatinator.AND, Concatinator.None) { }
		public IDOpNestCollection(DBOperativeCollection items, Concatinator outer) : this(items, outer, Concatinator.None) { }
		public IDOpNestCollection(DBOperativeCollection items, Concatinator outer, Concatinator inner) { Items = items; Outer = outer; Inner = inner; }
		public DBOperativeCollection Items { get; set; }
		public Concatinator Outer { get; set; }
		public Concatinator Inner { get; set; }
	}

	/// <summary>Free SQL text appended to a where clause as written (it carries its own AND/OR).</summary>
	[Serializable]
	public class IDOpFreeForm : IDOperative
	{
		public IDOpFreeForm(string text) { Text = text; }
		public string Text { get; set; }
	}

	/// <summary>A list of operatives: select columns, criteria or sort columns.</summary>
	[Serializable]
	public class DBOperativeCollection : List<IDOperative> { }

	/// <summary>The tables a data source reads: the first is the one the select starts from.</summary>
	[Serializable]
	public class CDBSchema
	{
		public List<SchemaTable> Tables { get; } = new List<SchemaTable>();
		public SchemaTable Root { get { return Tables.FirstOrDefault(); } }
		internal void Add(SchemaTable t) { if (t != null && !Tables.Contains(t)) Tables.Add(t); }
	}

	/// <summary>Builds schemas from CommonID paths or element names.</summary>
	public class SchemaLoader
	{
		public SchemaLoader(CDBProvider provider) { Provider = provider; }
		public CDBProvider Provider { get; }

		public Result GenerateSchemaByCommonID(string productFamily, string commonID, ref CDBSchema schema)
		{
			schema = null;
			return AddToSchemaByCommonID(productFamily, commonID, ref schema);
		}

		/// <summary>Adds every table the path passes through; the path must resolve.</summary>
		public Result AddToSchemaByCommonID(string productFamily, string commonID, ref CDBSchema schema)
		{
			string first = (commonID ?? "").Split('.')[0];
			SchemaTable start = SchemaRegistry.Find(productFamily, first, true);
			if (start == null) return new Result(2070, ResultSeverity.Error, "Schema_UnknownCommonID(" + productFamily + ", " + commonID + ")");
			var q = new QueryBuilder(start);
			string alias; SchemaTable t; SchemaColumn c;
			string err = q.Walk(productFamily, commonID, out alias, out t, out c);
			if (err != null) return new Result(2070, ResultSeverity.Error, err);
			if (schema == null) schema = new CDBSchema();
			foreach (SchemaTable x in q.TablesUsed) schema.Add(x);
			return Result.Success;
		}

		public Result GenerateSchemaByElementName(string element, ref CDBSchema schema)
		{
			schema = null;
			return AddToSchemaByElementName(element, ref schema);
		}

		public Result AddToSchemaByElementName(string element, ref CDBSchema schema)
		{
			SchemaTable t = SchemaRegistry.FindElement(element);
			if (t == null) return new Result(2070, ResultSeverity.Error, "Schema_UnknownElement(" + element + ")");
			if (schema == null) schema = new CDBSchema();
			schema.Add(t);
			return Result.Success;
		}
	}

	/// <summary>Reads rows of a schema through a provider.</summary>
	public class DataSource
	{
		public CDBSchema Schema { get; private set; }
		public Provider Provider { get; private set; }
		/// <summary>At most this many rows are returned (0: all).</summary>
		public int MaxRecords { get; set; }

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			if (schema == null || schema.Root == null) return new Result(2071, ResultSeverity.Error, "DataSource_NoSchema");
			Schema = schema;
			Provider = provider as Provider ?? ServerApplication.DefaultProvider;
			return Result.Success;
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, ref DataSetPager pager)
		{
			return Select_AsSingleTable(select, where, null, ref pager);
		}

		/// <summary>Selects the columns of SELECT (all of the first table when empty) where WHERE holds, sorted by ORDERBY; no row is NoDataFound.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSetPager pager)
		{
			return Select(select, where, orderBy, false, 0, MaxRecords, ref pager);
		}

		internal Result Select(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, int skip, int take, ref DataSetPager pager)
		{
			if (Schema == null) return new Result(2071, ResultSeverity.Error, "DataSource_NoSchema");
			var q = new QueryBuilder(Schema.Root);
			string sql;
			string err = q.Build(select, where, orderBy, distinct, out sql);
			if (err != null) return new Result(2072, ResultSeverity.Error, err);
			try
			{
				int total = -1;
				if (take > 0 || skip > 0)
				{
					total = Convert.ToInt32(Provider.Scalar("SELECT COUNT(*) FROM (" + sql + ")", q.Parameters));
					sql += " LIMIT " + (take > 0 ? take : -1) + " OFFSET " + skip;
				}
				pager = q.Fill(Provider.Query(sql, q.Parameters), total);
				return pager.Tables[0].Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Microsoft.Data.Sqlite.SqliteException e)
			{
				return new Result(2072, ResultSeverity.Error, e);
			}
		}
	}

	/// <summary>Runs a query built step by step: tables, select columns, criteria and sort columns.</summary>
	public class SqlBuilder
	{
		private readonly Provider _provider;
		private CDBSchema _schema;
		private DBOperativeCollection _select, _where, _orderBy;

		public SqlBuilder(CDBProvider provider) { _provider = provider as Provider; InitializeQuery(); }

		public void InitializeQuery()
		{
			_schema = null;
			_select = new DBOperativeCollection(); _where = new DBOperativeCollection(); _orderBy = new DBOperativeCollection();
		}

		public Result AddTableToQuery(string productFamily, string commonID)
		{
			return new SchemaLoader(_provider).AddToSchemaByCommonID(productFamily, commonID, ref _schema);
		}

		public void SetAllWhereOperatives(DBOperativeCollection where) { _where = where ?? new DBOperativeCollection(); }
		public void AddSelectColumn(string productFamily, string commonID) { _select.Add(new IDOperativeByCommonID(productFamily, commonID)); }
		public void AddOrderBy(string productFamily, string commonID) { _orderBy.Add(new IDOperativeByCommonID(productFamily, commonID, OrderByDirection.ASC)); }

		public Result ExecuteSql(ref DataSetPager pager)
		{
			var source = new DataSource();
			Result r = source.Init(_schema, _provider);
			return r.IsSuccess ? source.Select_AsSingleTable(_select, _where, _orderBy, ref pager) : r;
		}
	}

	/// <summary>Turns operatives into one SELECT with joins and parameters.</summary>
	internal class QueryBuilder
	{
		private readonly SchemaTable _root;
		private readonly Dictionary<string, string> _joinAlias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, SchemaTable> _aliasTable = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private readonly StringBuilder _joins = new StringBuilder();
		private readonly List<SchemaColumn> _outColumns = new List<SchemaColumn>();
		public readonly List<DBParameter> Parameters = new List<DBParameter>();
		public readonly List<SchemaTable> TablesUsed = new List<SchemaTable>();

		public QueryBuilder(SchemaTable root)
		{
			_root = root;
			_aliasTable[root.Name] = root;
			TablesUsed.Add(root);
		}

		private string Join(string key, SchemaTable table, string on)
		{
			string alias;
			if (_joinAlias.TryGetValue(key, out alias)) return alias;
			alias = "t" + (_joinAlias.Count + 1);
			_joinAlias[key] = alias;
			_aliasTable[alias] = table;
			if (!TablesUsed.Contains(table)) TablesUsed.Add(table);
			_joins.Append(" LEFT JOIN " + table.QualifiedName + " AS [" + alias + "] ON " + string.Format(on, "[" + alias + "]"));
			return alias;
		}

		/// <summary>The alias under which TABLE is read: the first table itself, or joined to it by an FK either way.</summary>
		public string Reach(SchemaTable table, out string alias)
		{
			alias = _root.Name;
			if (SchemaRegistry.Same(table, _root)) return null;
			string rq = SchemaRegistry.Qualified(_root), tq = SchemaRegistry.Qualified(table);
			SchemaColumn c = _root.Columns.FirstOrDefault(x => SchemaRegistry.Same(SchemaRegistry.Target(x), table));
			if (c != null) { alias = Join(_root.Name + "." + c.Name, table, "{0}.[" + c.FKeyColName + "] = [" + _root.Name + "].[" + c.Name + "]"); return null; }
			c = table.Columns.FirstOrDefault(x => SchemaRegistry.Same(SchemaRegistry.Target(x), _root));
			if (c != null) { alias = Join(tq + "<" + c.Name, table, "{0}.[" + c.Name + "] = [" + _root.Name + "].[" + c.FKeyColName + "]"); return null; }
			return "Schema_NoJoin(" + rq + ", " + tq + ")";
		}

		/// <summary>Follows a CommonID path; COLUMN is null when it ends at a table. Returns an error text or null.</summary>
		public string Walk(string family, string path, out string alias, out SchemaTable table, out SchemaColumn column)
		{
			column = null; alias = null;
			string[] segs = (path ?? "").Split('.');
			table = SchemaRegistry.Find(family, segs[0], true);
			if (table == null) return "Schema_UnknownCommonID(" + family + ", " + path + ")";
			string err = Reach(table, out alias);
			if (err != null) return err;
			int parentHop = -1;
			for (int i = 1; i < segs.Length; i++)
			{
				string seg = segs[i];
				SchemaTable t = table;
				SchemaColumn c = t.Columns.FirstOrDefault(x => string.Equals(x.CommonID, seg, StringComparison.OrdinalIgnoreCase)) ?? t.Columns[seg];
				if (c != null)
				{
					if (i == segs.Length - 1) { column = c; return null; }
					SchemaTable target = SchemaRegistry.Target(c);
					if (target == null) return "Schema_UnknownFKey(" + SchemaRegistry.Qualified(t) + "." + c.Name + ")";
					alias = Join(alias + "." + c.Name, target, "{0}.[" + c.FKeyColName + "] = [" + alias + "].[" + c.Name + "]");
					table = target;
					continue;
				}
				string tq = SchemaRegistry.Qualified(t);
				CRelation r = SchemaRegistry.Relations.FirstOrDefault(x => string.Equals(x.ToProdFamAndTable, tq, StringComparison.OrdinalIgnoreCase) && string.Equals(x.CommonID, seg, StringComparison.OrdinalIgnoreCase));
				SchemaTable child = r == null ? null : SchemaRegistry.FindQualified(r.FromProdFamAndTable, false);
				if (child == null)
				{
					// A CommonID the table lacks may be one of its parent class: the record its single ID column points at.
					SchemaColumn id = parentHop == i ? null : ParentClassColumn(t);
					SchemaTable parent = id == null ? null : SchemaRegistry.Target(id);
					if (parent == null || SchemaRegistry.Same(parent, t)) return "Schema_UnknownCommonID(" + SchemaRegistry.Qualified(t) + ", " + seg + ")";
					alias = Join(alias + "." + id.Name, parent, "{0}.[" + id.FKeyColName + "] = [" + alias + "].[" + id.Name + "]");
					table = parent;
					parentHop = i--;
					continue;
				}
				alias = Join(alias + "<" + r.Name, child, "{0}.[" + r.FromKey + "] = [" + alias + "].[" + r.ToKey + "]");
				table = child;
			}
			return null;
		}

		/// <summary>The ID column of the table's component that points at a record of another module (the parent class it extends), else null.</summary>
		private static SchemaColumn ParentClassColumn(SchemaTable t)
		{
			Component c;
			try { c = ServerApplication.NewComponent(t.Moniker) as Component; }
			catch (TypeLoadException) { return null; }
			var ids = c == null ? new List<SchemaColumn>() : c.IDColumns.Select(r => t.Columns[r.Column])
				.Where(x => x != null && SchemaRegistry.Target(x) is SchemaTable p && !string.Equals(p.ProductFamily, t.ProductFamily, StringComparison.OrdinalIgnoreCase)).ToList();
			return ids.Count == 1 ? ids[0] : null;
		}

		private string Column(string alias, SchemaColumn c) { return "[" + alias + "].[" + c.Name + "]"; }

		private string Param(object value)
		{
			string name = "@q" + Parameters.Count;
			Parameters.Add(new DBParameter(name, ToValue(value)));
			return name;
		}

		/// <summary>A criterion value as stored: a component by its key.</summary>
		private static object ToValue(object value)
		{
			Component c = value as Component;
			if (c != null)
			{
				SchemaTable t = c.Schema;
				string key = t?.PrimaryKeyColl.FirstOrDefault();
				return key == null ? null : c.GetDataValue(key);
			}
			return value;
		}

		private static bool IsNullValue(object v) { return v == null || v is DBNull || (v is string s && s.Equals("null", StringComparison.OrdinalIgnoreCase)); }

		private string Condition(IDFieldOperative op, out string err)
		{
			string alias; SchemaTable t; SchemaColumn c;
			err = op.Resolve(this, out alias, out t, out c);
			if (err != null) return null;
			if (c == null) { err = "Query_NotAColumn(" + t.Name + ")"; return null; }
			string col = Column(alias, c);
			object v = op.Value;
			switch (op.Operator.Value)
			{
				case ComparisonOperator.IsNull: return col + " IS NULL";
				case ComparisonOperator.Equal: return IsNullValue(v) ? col + " IS NULL" : col + " = " + Param(v);
				case ComparisonOperator.NotEqual: return IsNullValue(v) ? col + " IS NOT NULL" : col + " <> " + Param(v);
				case ComparisonOperator.GreaterThan: return col + " > " + Param(v);
				case ComparisonOperator.GreaterThanOrEqual: return col + " >= " + Param(v);
				case ComparisonOperator.LessThan: return col + " < " + Param(v);
				case ComparisonOperator.LessThanOrEqual: return col + " <= " + Param(v);
				default: return col + " LIKE " + Param(Convert.ToString(v, CultureInfo.InvariantCulture));
			}
		}

		/// <summary>The criteria of LIST joined by JOIN (None: OR); an empty list gives "".</summary>
		private string Where(DBOperativeCollection list, Concatinator join, out string err)
		{
			err = null;
			var sb = new StringBuilder();
			foreach (IDOperative op in list ?? new DBOperativeCollection())
			{
				Concatinator c = join;
				string part;
				if (op is IDOpFreeForm ff)
				{
					string text = (ff.Text ?? "").Trim();
					if (sb.Length == 0)
						foreach (string lead in new[] { "AND ", "OR " })
							if (text.StartsWith(lead, StringComparison.OrdinalIgnoreCase)) text = text.Substring(lead.Length);
					sb.Append(" " + text);
					continue;
				}
				if (op is IDOpNestCollection nest)
				{
					part = Where(nest.Items, nest.Inner, out err);
					if (err != null) return null;
					if (part.Length == 0) continue;
					part = "(" + part + ")";
					c = nest.Outer;
				}
				else
				{
					IDFieldOperative f = op as IDFieldOperative;
					if (f == null || f.Operator == null) continue;
					part = Condition(f, out err);
					if (err != null) return null;
				}
				if (sb.Length > 0) sb.Append(c == Concatinator.AND ? " AND " : " OR ");
				sb.Append(part);
			}
			return sb.ToString().Trim();
		}

		/// <summary>Builds the statement; returns an error text or null.</summary>
		public string Build(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, out string sql)
		{
			sql = null;
			var cols = new List<string>();
			var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			var ops = (select ?? new DBOperativeCollection()).OfType<IDFieldOperative>().ToList();
			var items = new List<KeyValuePair<string, SchemaColumn>>();
			if (ops.Count == 0) items.AddRange(_root.Columns.Select(c => new KeyValuePair<string, SchemaColumn>(_root.Name, c)));
			foreach (IDFieldOperative op in ops)
			{
				string alias; SchemaTable t; SchemaColumn c;
				string err = op.Resolve(this, out alias, out t, out c);
				if (err != null) return err;
				if (c != null) items.Add(new KeyValuePair<string, SchemaColumn>(alias, c));
				else items.AddRange(t.Columns.Select(x => new KeyValuePair<string, SchemaColumn>(alias, x)));
			}
			foreach (var item in items)
			{
				string name = item.Value.Name;
				for (int n = 1; names.Contains(name); n++) name = item.Value.Name + n;
				names.Add(name);
				cols.Add(Column(item.Key, item.Value) + " AS [" + name + "]");
				_outColumns.Add(item.Value);
			}
			string werr;
			string w = Where(where, Concatinator.AND, out werr);
			if (werr != null) return werr;
			var sorts = new List<string>();
			foreach (IDFieldOperative op in (orderBy ?? new DBOperativeCollection()).OfType<IDFieldOperative>())
			{
				string alias; SchemaTable t; SchemaColumn c;
				string err = op.Resolve(this, out alias, out t, out c);
				if (err != null) return err;
				if (c == null) return "Query_NotAColumn(" + t.Name + ")";
				sorts.Add(Column(alias, c) + " ASC");
			}
			sql = "SELECT " + (distinct ? "DISTINCT " : "") + string.Join(", ", cols) + " FROM " + _root.QualifiedName + " AS [" + _root.Name + "]" + _joins
				+ (w.Length > 0 ? " WHERE " + w : "") + (sorts.Count > 0 ? " ORDER BY " + string.Join(", ", sorts) : "");
			return null;
		}

		/// <summary>The rows as a pager of one table, each column in its component type.</summary>
		public DataSetPager Fill(List<Dictionary<string, object>> rows, int total)
		{
			var table = new DataTablePager(rows.Count, total < 0 ? rows.Count : total);
			var keys = new List<string>();
			var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn c in _outColumns)
			{
				string name = c.Name;
				for (int n = 1; set.Contains(name); n++) name = c.Name + n;
				set.Add(name);
				keys.Add(name);
				table.Columns.Add(name, c.ClrType);
			}
			foreach (var row in rows)
			{
				object[] values = new object[keys.Count];
				for (int i = 0; i < keys.Count; i++)
				{
					object v; row.TryGetValue(keys[i], out v);
					values[i] = v == null ? DBNull.Value : Provider.FromDb(v, _outColumns[i].ClrType);
				}
				table.Rows.Add(values);
			}
			var pager = new DataSetPager();
			pager.Tables.Add(table);
			return pager;
		}
	}
}
