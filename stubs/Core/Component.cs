// Stand-in for the framework's business component (Welririx.Core.Business.Component): Add, Update,
// Delete, Load and LoadByKey build SQL from the component's GetTheSchemaTable() and move values
// through its GetDataValue/SetDataValue; child objects are kept by property name; the validation
// hooks run where their names say.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A business component as callers see it.</summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; set; }
		Result Load();
		Result Clear();
	}

	/// <summary>A business component as callers see it.</summary>
	public interface IComponent : IReadOnlyComponent
	{
		UserInfo UserInfo { get; set; }
		IComponent Owner { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		bool AutoLoad { get; set; }
		bool HasValidProperties();
		Result LoadByID();
		Result Load(DBOperativeCollection where);
		Result Clone(CloningRule rule, ref IComponent root);
		Result CopyFrom(IComponent source);
		object PrimaryKey { get; set; }
		ComponentBatchFlags BatchFlags { get; set; }
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
		bool IsEffective { get; }
		bool IsNullRec { get; }
		bool IsDeleted { get; }
		Result Add();
		Result Update();
		Result Delete();
		Result LoadByKey();
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		object GetDataValue(string name);
		Result SetDataValue(string name, object value);
	}

	/// <summary>Marks a component that keeps its own state.</summary>
	public interface IStateManager { }

	/// <summary>Base of every business component.</summary>
	[Serializable]
	public abstract partial class Component : IComponent
	{
		protected string m_sTableName;
		private bool _isLoaded;
		private bool _autoLoadTried;
		private bool _loading;
		private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);

		protected Component() { }
		protected Component(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { }

		/// <summary>The table this component or collection reads.</summary>
		public string TableName { get { return m_sTableName; } }
		public List<DBRef> KeyColumns { get; } = new List<DBRef>();
		public List<DBRef> IDColumns { get; } = new List<DBRef>();
		public List<DBParentLinkage> ParentLinkages { get; } = new List<DBParentLinkage>();
		public UserInfo UserInfo { get; set; }
		public IComponent Owner { get; set; }
		public bool IsValid { get; set; }
		public bool IsDeleted { get; protected set; }
		public ComponentProcessStatus ComponentStatus { get; protected set; }
		public bool AutoLoad { get; set; } = true;

		public bool IsLoaded
		{
			get { return _isLoaded; }
			set { _isLoaded = value; if (!value) _autoLoadTried = false; }
		}

		public virtual IComponentData UnderlyingDataStore { get { return null; } }
		public virtual string SystemLicense { get { return ""; } }
		public virtual bool IsEffective { get { return true; } }
		public virtual void SetDefaultValues() { }
		public virtual object GetDataValue(string name) { return null; }
		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidProperty", name));
		}

		protected virtual Result GetTheSchemaTable(out SchemaTable oTable) { oTable = null; return Result.Success; }
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable) { return Result.Success; }

		/// <summary>The table of this component, created in the database when first used.</summary>
		public SchemaTable Schema
		{
			get
			{
				SchemaTable t;
				GetTheSchemaTable(out t);
				if (t != null) Provider.EnsureTable(t);
				return t;
			}
		}

		public Provider Provider { get { return UserInfo?.UsersDefaultProvider ?? ServerApplication.DefaultProvider; } }
		public Provider GetProvider() { return Provider; }

		/// <summary>The key columns: those the constructor named, else the schema's primary key.</summary>
		protected virtual List<string> KeyColumnNames(SchemaTable t)
		{
			if (KeyColumns.Count > 0) return KeyColumns.Select(k => k.Column).ToList();
			return t == null ? new List<string>() : t.PrimaryKeyColl.ToList();
		}

		public bool IsNull(string name) { return UnderlyingDataStore == null || UnderlyingDataStore.IsNull(name); }
		public bool IsDirty(string name) { return UnderlyingDataStore != null && UnderlyingDataStore.IsDirty(name); }

		public static bool IsEmptyValue(object value)
		{
			switch (value)
			{
				case null: return true;
				case string s: return s.Length == 0;
				case int i: return i == NullDefault.IntDefault;
				case short sh: return sh == NullDefault.ShortDefault;
				case long l: return l == NullDefault.LongDefault;
				case double d: return d == NullDefault.DoubleDefault;
				case decimal m: return m == NullDefault.DecimalDefault;
				case DateTime dt: return dt == NullDefault.DateTimeDefault;
				default: return false;
			}
		}

		private bool KeyIsSet(SchemaTable t)
		{
			List<string> keys = KeyColumnNames(t);
			return keys.Count > 0 && keys.All(k => !IsEmptyValue(GetDataValue(k)));
		}

		/// <summary>Whether reading NAME should first load the stored record.</summary>
		protected bool CanAutoLoad(string name)
		{
			if (_loading || _isLoaded || _autoLoadTried || !AutoLoad || IsDeleted || ComponentStatus != ComponentProcessStatus.NONE) return false;
			SchemaTable t;
			GetTheSchemaTable(out t);
			if (t == null || KeyColumnNames(t).Any(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase))) return false;
			_loading = true;
			try { if (!KeyIsSet(t)) return false; }
			finally { _loading = false; }
			_autoLoadTried = true;
			return true;
		}

		/// <summary>The components that were given this one as a child by SetChild (beside its Owner).</summary>
		[NonSerialized] private List<Component> _holders;

		/// <summary>A key changed: the owner and every other component that keeps this one as a child take the new key.</summary>
		protected void NotifyParent()
		{
			(Owner as Component)?.ChildKeyChanged(this);
			if (_holders == null) return;
			foreach (Component holder in _holders.ToList())
				if (!ReferenceEquals(holder, Owner)) holder.ChildKeyChanged(this);
		}

		/// <summary>The kept child whose key just changed: GetChild answers 28005 for it, so the getter copies its key.</summary>
		[NonSerialized] private Component _changedChild;

		/// <summary>Reads again each property that keeps CHILD (its getter copies the child's key) and marks the changed columns dirty.</summary>
		private void ChildKeyChanged(Component child)
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			if (t == null) return;
			var cols = t.Columns.Where(c => SchemaRegistry.Same(SchemaRegistry.Target(c), child.Schema)).ToList();
			foreach (string property in _children.Where(k => ReferenceEquals(k.Value, child)).Select(k => k.Key).ToList())
			{
				var before = cols.Select(c => GetDataValue(c.Name)).ToList();
				_changedChild = child;
				try { GetType().GetProperties().FirstOrDefault(p => p.Name == property && p.GetIndexParameters().Length == 0)?.GetValue(this); }
				finally { _changedChild = null; }
				for (int i = 0; i < cols.Count; i++)
					if (!Equals(before[i], GetDataValue(cols[i].Name))) UnderlyingDataStore?.SetDirty(cols[i].Name);
			}
		}
		protected void InternalOnPropertyChanged(string name, object value) { }

		/// <summary>The resource name with its arguments; no message text is made up.</summary>
		public string LoadLocalString(string name, params object[] args) { return Welririx.Core.Resources.LOGMESSAGE.LoadLocalString(name, args); }
		public string LoadLocalString(ResourceFileKey file, string name, params object[] args) { return LoadLocalString(name, args); }

		/// <summary>Puts the resource text in TEXT.</summary>
		public Result LoadLocalString(ref string text, string name, params object[] args)
		{
			text = LoadLocalString(name, args);
			return Result.Success;
		}

		private List<DBParameter> KeyParameters(SchemaTable t, out string where)
		{
			var ps = new List<DBParameter>();
			var parts = new List<string>();
			foreach (string k in KeyColumnNames(t))
			{
				parts.Add("[" + k + "] = @k" + ps.Count);
				ps.Add(new DBParameter("@k" + ps.Count, GetDataValue(k)));
			}
			where = string.Join(" AND ", parts);
			return ps;
		}

		/// <summary>Sets each column from a stored row; dirty columns keep their value when KEEPDIRTY.</summary>
		public void Fill(SchemaTable t, IDictionary<string, object> row, bool keepDirty)
		{
			_loading = true;
			try
			{
				foreach (SchemaColumn c in t.Columns)
				{
					if (!row.ContainsKey(c.Name) || (keepDirty && IsDirty(c.Name))) continue;
					object current = GetDataValue(c.Name);
					Type type = current is IComponent || current == null ? null : current.GetType();
					if (type == null) type = c.ClrType;
					SetDataValue(c.Name, Provider.FromDb(row[c.Name], type));
				}
				UnderlyingDataStore?.ClearDirty();
				_stored = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
				if (!keepDirty) _children.Clear();
				_isLoaded = true;
				IsValid = true;
			}
			finally { _loading = false; }
		}

		/// <summary>Loads the stored record of this component's key.</summary>
		public virtual Result LoadByKey()
		{
			SchemaTable t = Schema;
			if (t == null) return Result.NotFound(LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			bool autoLoad = _autoLoadTried && !_isLoaded;
			string where;
			List<DBParameter> ps = KeyParameters(t, out where);
			if (ps.Count == 0 || ps.Any(p => IsEmptyValue(p.Value))) return Result.NotFound(LoadLocalString("Component_ErrorNoKey", t.Name));
			var rows = Provider.Query("SELECT * FROM " + t.QualifiedName + " WHERE " + where, ps);
			if (rows.Count == 0) return Result.NotFound(LoadLocalString("Component_ErrorNotFound", t.Name));
			Fill(t, rows[0], autoLoad);
			return Result.Success;
		}

		/// <summary>Loads the stored record whose ID columns that were given a value hold this component's values; none found is a success (NoDataFound).</summary>
		public virtual Result LoadByID()
		{
			SchemaTable t = Schema;
			var ps = new List<DBParameter>();
			var parts = new List<string>();
			foreach (DBRef r in IDColumns.Where(r => !IsNull(r.Column)))
			{
				parts.Add("[" + r.Column + "] = @i" + ps.Count);
				ps.Add(new DBParameter("@i" + ps.Count, GetDataValue(r.Column)));
			}
			if (t == null || ps.Count == 0) return LoadByKey();
			var rows = Provider.Query("SELECT * FROM " + t.QualifiedName + " WHERE " + string.Join(" AND ", parts), ps);
			if (rows.Count == 0) return Result.NoDataFound;
			Fill(t, rows[0], false);
			return Result.Success;
		}

		/// <summary>Succeeds when a record with this key is stored; when an ID column of this stored component was
		/// changed outside Add and Update (IsValid false), or it has no key, when a record with those ID values is stored.</summary>
		public virtual Result CheckInDatabase()
		{
			SchemaTable t = Schema;
			if (t == null) return Result.Success;
			string where;
			List<DBParameter> ps = KeyParameters(t, out where);
			// The database pads strings: an empty code key finds the null record ' '.
			if (t.HasNullRec && ps.Count == 1 && "".Equals(ps[0].Value)) ps[0].Value = " ";
			bool noKey = ps.Count == 0 || ps.Any(p => IsEmptyValue(p.Value));
			// Without a key, a record with the ID values (all of them set) is looked for.
			if (noKey && (IDColumns.Count == 0 || IDColumns.Any(r => IsEmptyValue(GetDataValue(r.Column)))))
				return new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorNoKey", t.Name));
			if (noKey || ComponentStatus == ComponentProcessStatus.NONE && !IsValid && IDColumns.Any(r => IsDirty(r.Column)))
			{
				List<DBRef> ids = IDColumns.Where(r => !IsEmptyValue(GetDataValue(r.Column))).ToList();
				if (ids.Count > 0)
				{
					where = string.Join(" AND ", ids.Select((r, i) => "[" + r.Column + "] = @d" + i));
					ps = ids.Select((r, i) => new DBParameter("@d" + i, GetDataValue(r.Column))).ToList();
				}
			}
			object n = Provider.Scalar("SELECT COUNT(*) FROM " + t.QualifiedName + " WHERE " + where, ps);
			return Convert.ToInt64(n) > 0 ? Result.Success : Result.NotFound(LoadLocalString("Component_ErrorNotFound", t.Name));
		}

		/// <summary>Succeeds when the key columns hold values.</summary>
		public virtual Result CheckRequiredIDs()
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			return KeyIsSet(t) ? Result.Success : new Result(2028, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", t?.Name));
		}

		/// <summary>True when this is a table's null record, or no record at all.</summary>
		public bool IsNullRec
		{
			get
			{
				SchemaTable t;
				GetTheSchemaTable(out t);
				if (t == null || !KeyIsSet(t)) return true;
				List<string> keys = KeyColumnNames(t);
				return t.HasNullRec && keys.Count == 1 && (Equals(GetDataValue(keys[0]), 1) || Equals(GetDataValue(keys[0]), " "));
			}
		}

		protected virtual Result CheckAllRequired() { return Result.Success; }
		protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

		private void Stamp(SchemaTable t, bool add)
		{
			string user = UserInfo?.UserName ?? "";
			DateTime now = ServerApplication.GetDateNow();
			if (add && t.Columns.Contains("ADDBY")) SetDataValue("ADDBY", user);
			if (add && t.Columns.Contains("ADDDTTM")) SetDataValue("ADDDTTM", now);
			if (t.Columns.Contains("MODBY")) SetDataValue("MODBY", user);
			if (t.Columns.Contains("MODDTTM")) SetDataValue("MODDTTM", now);
		}

		private object ColumnValue(SchemaColumn c)
		{
			object v = GetDataValue(c.Name);
			if (v is IComponent) return null;
			return IsNull(c.Name) && IsEmptyValue(v) ? null : v;
		}

		/// <summary>Gives a new integer key to a component whose single integer key is not set or is 1 (the null record's key, which
		/// the project also sets on a copy to get a new key, in tables without a null record too), or that holds a record read
		/// from the database (adding it again stores a copy); keys start at 2.</summary>
		protected void AssignNewKey(SchemaTable t)
		{
			List<string> keys = KeyColumnNames(t);
			if (keys.Count != 1 || !t.Columns.Contains(keys[0]) || t.Columns[keys[0]].SqlType != "INTEGER") return;
			object key = GetDataValue(keys[0]);
			if (!IsEmptyValue(key) && Convert.ToInt64(key) != 1 && !_isLoaded) return;
			object max = Provider.Scalar("SELECT MAX([" + keys[0] + "]) FROM " + t.QualifiedName, null);
			int next = (max == null || max is DBNull ? 0 : Convert.ToInt32(max)) + 1;
			if (next < 2) next = 2;
			_loading = true;
			try { SetDataValue(keys[0], next); } finally { _loading = false; }
		}

		public virtual Result Add() { return Transacted("Add", AddInternal); }
		public virtual Result Update() { return Transacted("Update", UpdateInternal); }
		public virtual Result Delete() { return Transacted("Delete", DeleteInternal); }

		private Result Transacted(string name, Func<Result> work)
		{
			Result r = BeginTransaction(name);
			if (!r.IsSuccess) return r;
			try
			{
				r = work();
				return r.IsSuccess ? CommitTransaction(name).Add(r) : r.Add(RollBackTransaction(name));
			}
			catch (Exception e)
			{
				return RollBackTransaction(name).Add(new Result(2031, ResultSeverity.Error, e));
			}
		}

		/// <summary>Checks and inserts this component: new key, stamps, required fields, children, then INSERT.</summary>
		protected virtual Result AddInternal()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2031, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			ComponentStatus = ComponentProcessStatus.ADD;
			try
			{
				AssignNewKey(t);
				Stamp(t, true);
				Result r = CheckBeforeAdd();
				if (!r.IsSuccess) return r;
				r = r.Add(CheckAllRequired());
				if (!r.IsSuccess) return r;
				if ((BatchFlags & ComponentBatchFlags.SkipCheckingChildren) == 0) r = r.Add(CheckChildrenInDatabase());
				if (!r.IsSuccess) return r;
				if (CheckInDatabase().IsSuccess)
					return new Result(2030, ResultSeverity.Error, LoadLocalString("Component_ErrorDuplicate", t.Name));
				var cols = t.Columns.ToList();
				var ps = cols.Select((c, i) => new DBParameter("@v" + i, ColumnValue(c))).ToList();
				Provider.Execute("INSERT INTO " + t.QualifiedName + " (" + string.Join(", ", cols.Select(c => "[" + c.Name + "]")) +
					") VALUES (" + string.Join(", ", ps.Select(p => p.Name)) + ")", ps);
				UnderlyingDataStore?.ClearDirty();
				_isLoaded = true;
				IsDeleted = false;
				IsValid = true;
				if (ProcessCollectionsRecursively) r = r.Add(SaveChildCollections());
				return r;
			}
			finally { ComponentStatus = ComponentProcessStatus.NONE; }
		}

		/// <summary>Checks and writes the changed columns of this stored component.</summary>
		protected virtual Result UpdateInternal()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2032, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			ComponentStatus = ComponentProcessStatus.UPDATE;
			try
			{
				Result r = CheckInDatabase();
				if (!r.IsSuccess) return r;
				Stamp(t, false);
				r = CheckBeforeUpdate();
				if (!r.IsSuccess) return r;
				r = r.Add(CheckAllRequired());
				if (!r.IsSuccess) return r;
				if ((BatchFlags & ComponentBatchFlags.SkipCheckingChildren) == 0) r = r.Add(CheckChildrenInDatabase());
				if (!r.IsSuccess) return r;
				List<string> keys = KeyColumnNames(t);
				var cols = t.Columns.Where(c => IsDirty(c.Name) && !keys.Contains(c.Name, StringComparer.OrdinalIgnoreCase)).ToList();
				if (cols.Count > 0)
				{
					string where;
					List<DBParameter> ps = KeyParameters(t, out where);
					ps.AddRange(cols.Select((c, i) => new DBParameter("@v" + i, ColumnValue(c))));
					Provider.Execute("UPDATE " + t.QualifiedName + " SET " + string.Join(", ", cols.Select((c, i) => "[" + c.Name + "] = @v" + i)) + " WHERE " + where, ps);
				}
				UnderlyingDataStore?.ClearDirty();
				if (ProcessCollectionsRecursively) r = r.Add(SaveChildCollections());
				return r;
			}
			finally { ComponentStatus = ComponentProcessStatus.NONE; }
		}

		/// <summary>Deletes the stored record of this component.</summary>
		protected virtual Result DeleteInternal()
		{
			SchemaTable t = Schema;
			if (t == null) return new Result(2033, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			string where;
			List<DBParameter> ps = KeyParameters(t, out where);
			if (ps.Count == 0 || ps.Any(p => IsEmptyValue(p.Value)))
				return new Result(2033, ResultSeverity.Error, LoadLocalString("Component_ErrorNoKey", t.Name));
			if (ProcessCollectionsRecursively)
			{
				Result rc = DeleteChildCollections();
				if (!rc.IsSuccess) return rc;
			}
			int n = Provider.Execute("DELETE FROM " + t.QualifiedName + " WHERE " + where, ps);
			if (n == 0) return Result.NotFound(LoadLocalString("Component_ErrorNotFound", t.Name));
			IsDeleted = true;
			_isLoaded = false;
			return Result.Success;
		}

		/// <summary>Gets the child object kept under PROPERTY; with CREATE a new one is made (code 30).</summary>
		protected Result GetChild(string moniker, string property, ref IComponent child, bool create)
		{
			IComponent existing;
			if (_children.TryGetValue(property, out existing) && existing != null)
			{
				child = existing;
				return ReferenceEquals(existing, _changedChild) ? new Result(28005, ResultSeverity.Information) : Result.Success;
			}
			if (!create) { child = null; return Result.NoDataFound; }
			child = ServerApplication.NewComponent(moniker, this, UserInfo);
			if (child is ComponentCollection kept) kept.LoadsWhenRead = true;
			// A new child of a foreign key takes the key this component holds for it.
			SchemaTable t;
			GetTheSchemaTable(out t);
			SchemaColumn fk = t?.Columns.FirstOrDefault(c => c.CommonID == property && !string.IsNullOrEmpty(c.FKeyColName));
			if (fk != null && child is Component created) created.SetDataValue(fk.FKeyColName, GetDataValue(fk.Name));
			_children[property] = child;
			return new Result((long)DataAccessErrors.NoResultsFound, ResultSeverity.Information);
		}

		/// <summary>GetChild for a child kept as a more specific type.</summary>
		protected Result GetChild<T>(string moniker, string property, ref T child, bool create) where T : class
		{
			IComponent c = child as IComponent;
			Result r = GetChild(moniker, property, ref c, create);
			child = c as T;
			return r;
		}

		protected Result GetChild(string moniker, string property, out IComponent child)
		{
			child = null;
			return GetChild(moniker, property, ref child, true);
		}

		/// <summary>Gets the child kept under PROPERTY; NoResultsFound (code 30) when none was kept, a new one made only with CREATE.</summary>
		protected Result GetChild(bool create, string moniker, string property, out IComponent child)
		{
			child = null;
			IComponent existing;
			if (_children.TryGetValue(property, out existing) && existing != null) { child = existing; return Result.Success; }
			return create ? GetChild(moniker, property, ref child, true) : new Result((long)DataAccessErrors.NoResultsFound, ResultSeverity.Information);
		}

		/// <summary>The value of the single key column.</summary>
		public object PrimaryKey
		{
			get { SchemaTable t; GetTheSchemaTable(out t); List<string> k = KeyColumnNames(t); return k.Count == 1 ? GetDataValue(k[0]) : null; }
			set { SchemaTable t; GetTheSchemaTable(out t); List<string> k = KeyColumnNames(t); if (k.Count == 1) SetDataValue(k[0], value); }
		}

		protected Result SetChild(string moniker, string property, IComponent child)
		{
			_children[property] = child;
			// The child tells this component too of a new key (ChildKeyChanged does nothing once it is no longer kept).
			if (child is Component held && !ReferenceEquals(held.Owner, this))
			{
				if (held._holders == null) held._holders = new List<Component>();
				if (!held._holders.Contains(this)) held._holders.Add(this);
			}
			return Result.Success;
		}

		protected Result RemoveChild(string moniker, string property)
		{
			_children.Remove(property);
			return Result.Success;
		}

		/// <summary>An unnamed transaction (nests like the named ones).</summary>
		public Result BeginTransaction() { return BeginTransaction(""); }
		public Result CommitTransaction() { return CommitTransaction(""); }
		public Result RollBackTransaction() { return RollBackTransaction(""); }
		public Result BeginTransaction(string name) { return Provider.Begin(name); }
		public Result CommitTransaction(string name) { return Provider.Commit(name); }
		public Result RollBackTransaction(string name) { return Provider.RollBack(name); }
	}
}
