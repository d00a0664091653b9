// Stand-in for the framework's criteria loading of components and collections
// (Welririx.Core.Business.Component / ComponentCollection): Load with DBOperativeCollection criteria
// runs a DataSource select on the component's own table and fills the component, or creates one
// ChildMoniker component per row (MakeItemList); DataSrc is that data source.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	public abstract partial class Component
	{
		private Dictionary<string, object> _stored;

		/// <summary>A data source on this component's table.</summary>
		public DataSource DataSrc
		{
			get
			{
				var ds = new DataSource();
				var schema = new CDBSchema();
				schema.Tables.Add(Schema);
				ds.Init(schema, Provider);
				return ds;
			}
		}

		/// <summary>The rows of this component's table that match WHERE.</summary>
		protected Result SelectRows(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, int skip, int take, out DataTable rows)
		{
			rows = null;
			SchemaTable t = Schema;
			if (t == null) return new Result(2060, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			DataSetPager pager = null;
			Result r = DataSrc.Select(select, where, orderBy, distinct, skip, take, ref pager);
			if (r.IsSuccess) rows = pager.Tables[0];
			return r;
		}

		/// <summary>Loads the first stored record that matches WHERE; none is a success that found no data.</summary>
		public virtual Result Load(DBOperativeCollection where)
		{
			DataTable rows;
			Result r = SelectRows(null, where, null, false, 0, 1, out rows);
			if (!r.IsSuccess) return r;
			if (rows.Rows.Count == 0) return Result.NoDataFound;
			Fill(Schema, RowValues(rows.Rows[0]), false);
			return r;
		}

		/// <summary>A row as a map from column name to value.</summary>
		public static Dictionary<string, object> RowValues(DataRow row)
		{
			var d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (DataColumn c in row.Table.Columns) d[c.ColumnName] = row[c] is DBNull ? null : row[c];
			return d;
		}

		/// <summary>Clears this component: every column back to "not set", children dropped.</summary>
		public virtual Result Clear()
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			_loading = true;
			try
			{
				if (t != null)
					foreach (SchemaColumn c in t.Columns)
					{
						object v = GetDataValue(c.Name);
						if (v is IComponent) continue;
						SetDataValue(c.Name, Provider.NullDefaultOf(v == null ? c.ClrType : v.GetType()));
						UnderlyingDataStore?.SetNull(c.Name);
					}
			}
			finally { _loading = false; }
			UnderlyingDataStore?.ClearDirty();
			_children.Clear();
			_stored = null;
			IsLoaded = false;
			IsDeleted = false;
			return Result.Success;
		}

		/// <summary>Whether the column with this CommonID (or name) differs from the stored value.</summary>
		public bool IsDataChanged(string commonID)
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			SchemaColumn c = t?.Columns.FirstOrDefault(x => string.Equals(x.CommonID, commonID, StringComparison.OrdinalIgnoreCase)) ?? t?.Columns[commonID];
			if (c == null) return false;
			object now = GetDataValue(c.Name);
			object was;
			if (_stored == null || !_stored.TryGetValue(c.Name, out was)) return !IsEmptyValue(now);
			return !Equals(now, Provider.FromDb(was, now == null ? c.ClrType : now.GetType()));
		}

		/// <summary>Reads a property path such as "Inspection.Zone" (the leading class name is optional).</summary>
		public object GetProperty(string path)
		{
			object o = this;
			string[] parts = (path ?? "").Split('.');
			for (int i = 0; i < parts.Length && o != null; i++)
			{
				if (i == 0 && parts.Length > 1 && (parts[0] == GetType().Name || parts[0] == Schema?.CommonID)) continue;
				PropertyInfo p = o.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance);
				if (p == null) return null;
				o = p.GetValue(o);
			}
			return o;
		}

		/// <summary>The values of the ID columns (else the key columns) joined by spaces.</summary>
		public override string ToString()
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			List<string> cols = IDColumns.Count > 0 ? IDColumns.Select(r => r.Column).ToList() : KeyColumnNames(t);
			return cols.Count == 0 ? GetType().FullName : string.Join(" ", cols.Select(c => Convert.ToString(GetDataValue(c), System.Globalization.CultureInfo.InvariantCulture)));
		}
	}

	public abstract partial class ComponentCollection : IPager, System.Collections.ICollection, System.ComponentModel.IListSource
	{
		public void CopyTo(Array array, int index) { ((System.Collections.ICollection)_items).CopyTo(array, index); }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return _items; } }
		public bool ContainsListCollection { get { return false; } }
		public System.Collections.IList GetList() { return _items; }

		public bool AutoPage { get; set; } = true;
		public void EnableAutoPage() { AutoPage = true; }
		public void DisableAutoPage() { AutoPage = false; }

		private int _totalCount = -1;
		/// <summary>How many records the last load matched in all (more than Count when it loaded one page).</summary>
		public int GetTotalCount() { return Math.Max(_totalCount, Count); }
		/// <summary>Whether Load restricts the rows to the owner's records.</summary>
		public bool UseParentLineage { get; set; } = true;

		public override Result Clear() { _items.Clear(); _listChanged = false; _totalCount = -1; return Result.Success; }

		/// <summary>Creates one ChildMoniker component per row (a table's null record aside).</summary>
		public virtual Result MakeItemList(DataTable rows)
		{
			SchemaTable t = Schema;
			if (t == null || ChildMoniker == null) return new Result(2060, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			List<string> keys = t.PrimaryKeyColl;
			foreach (DataRow row in rows.Rows)
			{
				var values = RowValues(row);
				object k;
				if (t.HasNullRec && keys.Count == 1 && values.TryGetValue(keys[0], out k) && k != null && (k is string s ? s == " " : Convert.ToInt64(k) == 1)) continue;
				Component c = (Component)ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
				c.Fill(c.Schema ?? t, values, false);
				_items.Add(c);
			}
			return Result.Success;
		}

		public override Result Load(DBOperativeCollection where) { return Load(null, where, null, false, AutoPage); }
		public Result Load(DBOperativeCollection select, DBOperativeCollection where) { return Load(select, where, null, false, AutoPage); }

		public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool autoPage)
		{
			return Load(select, where, orderBy, distinct, autoPage, 1, 0);
		}

		/// <summary>Loads page PAGE (of PAGESIZE rows; 0: all) of the rows that match; none is a success that found no data.</summary>
		public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool autoPage, int page, int pageSize)
		{
			AutoPage = autoPage;
			_items.Clear();
			_removed.Clear();
			_listChanged = false;
			DataTable rows;
			Result r = SelectRows(select, where, orderBy, distinct, pageSize > 0 ? (Math.Max(page, 1) - 1) * pageSize : 0, pageSize, out rows);
			if (!r.IsSuccess) return r;
			r = MakeItemList(rows);
			_totalCount = ((DataTablePager)rows).GetTotalCount();
			IsLoaded = true;
			return r.IsSuccess && _items.Count == 0 ? Result.NoDataFound : r;
		}
	}
}
