// Shared base of the sibling-module stand-ins (employees, property, assets, attachments, planning,
// building, use, trade licence, code enforcement): a stored record whose columns are kept by name,
// declared by a schema like the generated bases, and persisted through the Component machinery.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Siblings
{
	/// <summary>Column values by name with a dirty and a not-null flag each.</summary>
	[Serializable]
	public sealed class RecordData : IComponentData
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _notNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly SchemaTable _table;

		public RecordData(SchemaTable table) { _table = table; }

		public int GetColumnIndex(string name) { return _table.Columns.Contains(name) ? _table.Columns.ToList().IndexOf(_table.Columns[name]) : -1; }
		public void SetDirty(string name) { _dirty.Add(name); }
		public void SetNull(string name) { _notNull.Remove(name); }
		public void SetNotNull(string name) { _notNull.Add(name); }
		public bool IsDirty(string name) { return _dirty.Contains(name); }
		public bool IsNull(string name) { return !_notNull.Contains(name); }
		public bool HasDirty { get { return _dirty.Count > 0; } }
		public void ClearDirty() { _dirty.Clear(); }

		/// <summary>The value of a column, or the "not set" value of its type.</summary>
		public object Get(string name)
		{
			object v;
			if (_values.TryGetValue(name, out v)) return v;
			SchemaColumn c = _table.Columns[name];
			return c == null ? null : Provider.NullDefaultOf(Records.ClrType(c));
		}

		/// <summary>Sets a column; false when the table has no such column.</summary>
		public bool Set(string name, object value)
		{
			SchemaColumn c = _table.Columns[name];
			if (c == null) return false;
			Type type = Records.ClrType(c);
			if (value != null && value.GetType() != type && !(value is IComponent)) value = Provider.FromDb(Provider.ToDb(value), type);
			if (!Equals(Get(name), value)) _dirty.Add(name);
			_values[name] = value ?? Provider.NullDefaultOf(type);
			if (Component.IsEmptyValue(value)) _notNull.Remove(name); else _notNull.Add(name);
			return true;
		}
	}

	/// <summary>Schema declarations of the stand-ins' tables.</summary>
	public static class Records
	{
		/// <summary>A table from comma-separated "COLUMN TYPE [CommonID [Family.CommonID:FKCOLUMN]]" entries;
		/// a '*' before a name marks a key column; the last part names the table a foreign key leads to.</summary>
		public static SchemaTable Table(string owner, string name, string moniker, bool hasNullRec, string columns)
		{
			SchemaTable t = new SchemaTable { Owner = owner, Name = name, Moniker = moniker, CommonID = moniker.Substring(moniker.LastIndexOf('.') + 1), ProductFamily = moniker.Substring(0, moniker.LastIndexOf('.')).Replace("Welririx.", ""), HasNullRec = hasNullRec, TableType = TableType.Component };
			foreach (string part in columns.Split(','))
			{
				string[] p = part.Trim().Split(' ');
				string col = p[0].TrimStart('*');
				SchemaColumn c = new SchemaColumn { Name = col, CommonID = p.Length > 2 ? p[2] : col, DataType = p.Length > 1 ? p[1] : "V", ParentObject = t };
				if (p.Length > 3) { c.FKeyAsCommonID = p[3].Split(':')[0]; c.FKeyColName = p[3].Split(':')[1]; }
				t.Columns.Add(col, c);
				if (p[0].StartsWith("*")) t.PrimaryKeyColl.Add(col);
			}
			return t;
		}

		public static Type ClrType(SchemaColumn c)
		{
			switch ((c.DataType ?? "V").ToUpperInvariant())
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

	/// <summary>A stored record of a sibling module.</summary>
	[Serializable]
	public abstract class Record : Component
	{
		private RecordData _data;

		protected Record() { m_sTableName = Table.Name; }

		/// <summary>The table of this record (declared once per class by its static GetSchemaTable).</summary>
		protected abstract SchemaTable Table { get; }

		protected RecordData Data { get { return _data ?? (_data = new RecordData(Table)); } }
		public override IComponentData UnderlyingDataStore { get { return Data; } }

		protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = Table; m_sTableName = oTable.Name; return Result.Success; }

		public override object GetDataValue(string name)
		{
			if (CanAutoLoad(name)) LoadByKey();
			return Data.Get(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			object before = Data.Get(name);
			if (!Data.Set(name, value)) return base.SetDataValue(name, value);
			// A new key: the owner that keeps this record as a child takes it.
			if (Table.PrimaryKeyColl.Contains(name, StringComparer.OrdinalIgnoreCase) && !Equals(before, Data.Get(name))) NotifyParent();
			return Result.Success;
		}

		protected T Get<T>(string column) { return (T)GetDataValue(column); }
		protected void Set(string column, object value) { SetDataValue(column, value); }
		/// <summary>A Y/N column as a flag.</summary>
		protected bool Flag(string column) { return Get<string>(column) == "Y"; }
		protected void Flag(string column, bool value) { Set(column, value ? "Y" : "N"); }

		/// <summary>The value of the (single) key column.</summary>
		public int PrimaryKey { get { return Get<int>(Table.PrimaryKeyColl[0]); } set { Set(Table.PrimaryKeyColl[0], value); } }

		/// <summary>Loads the stored record of this key; without a key, the one of its ID columns.</summary>
		public new virtual Result Load()
		{
			return IDColumns.Count > 0 && IsEmptyValue(GetDataValue(Table.PrimaryKeyColl[0])) ? LoadByID() : LoadByKey();
		}

		/// <summary>Forgets the values, so that a new key can be set and loaded.</summary>
		public void Clear() { _data = null; IsLoaded = false; }

		/// <summary>The child record linked by COLUMN to the child's CHILDCOLUMN; a new child takes this record's value.</summary>
		protected T Child<T>(string moniker, string property, string column, string childColumn) where T : class
		{
			IComponent child = null;
			Result r = GetChild(moniker, property, ref child, true);
			if (r[0].Code == (long)DataAccessErrors.NoResultsFound) child.SetDataValue(childColumn, GetDataValue(column));
			else if (child != null && !Equals(GetDataValue(column), child.GetDataValue(childColumn))) Set(column, child.GetDataValue(childColumn));
			return child as T;
		}

		/// <summary>The child collection under PROPERTY (the moniker when none); a new one selects the rows whose
		/// CRITERIACOLUMN holds this record's key, else those its parent linkages name, and is read at once
		/// when this record is a stored one.</summary>
		protected T Collection<T>(string moniker, string property = null, string criteriaColumn = null) where T : class
		{
			IComponent child = null;
			Result r = GetChild(moniker, property ?? moniker, ref child, true);
			if (r[0].Code == (long)DataAccessErrors.NoResultsFound)
			{
				if (criteriaColumn != null) child.SetDataValue(criteriaColumn, GetDataValue(Table.PrimaryKeyColl[0]));
				if (IsLoaded) ((IComponentCollection)child).Load();
			}
			return child as T;
		}

		/// <summary>Links VALUE as the child record and copies its key into COLUMN.</summary>
		protected void SetChildRecord(string moniker, string property, string column, string childColumn, object value)
		{
			IComponent child = value as IComponent;
			if (child == null) { RemoveChild(moniker, property); Set(column, null); return; }
			SetChild(moniker, property, child);
			Set(column, child.GetDataValue(childColumn));
		}
	}

	/// <summary>A record with effective and expiry dates.</summary>
	[Serializable]
	public abstract class DatedRecord : Record
	{
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateToday(), eff = Get<DateTime>("EFFDATE"), exp = Get<DateTime>("EXPDATE");
				return (exp == NullDefault.DateTimeDefault || exp.Date >= today) && (eff == NullDefault.DateTimeDefault || eff.Date <= today);
			}
		}
	}

	/// <summary>A stored code-table record of a sibling module: code, description and dates.</summary>
	[Serializable]
	public abstract class CodeRecord : Record, IComponentCode
	{
		public virtual string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
		public virtual string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public virtual DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public virtual DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateToday();
				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < today) return false;
				return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today;
			}
		}
	}

	/// <summary>A collection of stored records of a sibling module, selected by the columns set on it.</summary>
	[Serializable]
	public abstract class RecordCollection : ComponentCollection
	{
		private RecordData _data;

		/// <summary>The table of the records (the child's).</summary>
		protected abstract SchemaTable Table { get; }

		protected RecordData Data { get { return _data ?? (_data = new RecordData(Table)); } }
		public override IComponentData UnderlyingDataStore { get { return Data; } }
		protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = Table; m_sTableName = oTable.Name; return Result.Success; }
		public override object GetDataValue(string name) { return Data.Get(name); }
		public override Result SetDataValue(string name, object value) { return Data.Set(name, value) ? Result.Success : base.SetDataValue(name, value); }
		protected T Get<T>(string column) { return (T)GetDataValue(column); }
		protected void Set(string column, object value) { SetDataValue(column, value); }
	}
}
