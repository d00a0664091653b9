// Stand-in for further framework services of a business component (Welririx.Core.Business.Component):
// initialisation, the before-save hooks, inquiry by the values set, saving and deleting child
// collections with the parent (ProcessCollectionsRecursively), cloning a record with its children, XML
// serialisation of the columns and disposal.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>How a component is persisted.</summary>
	public interface IDatabasePersistent
	{
		/// <summary>Whether the component lives only in memory (the stand-in stores every component: false unless set).</summary>
		bool IsTransientPersist { get; set; }
	}

	public abstract partial class Component : IDisposable, IXmlSerializable, IDatabasePersistent
	{
		public bool IsTransientPersist { get; set; }

		/// <summary>An ID column changed: the child kept for the table it points at is dropped, to be read anew.</summary>
		protected void SetChildIDField(string column, object value)
		{
			SchemaColumn c = Schema?.Columns[column];
			SchemaTable target = c == null ? null : SchemaRegistry.Target(c);
			if (target == null) return;
			foreach (var kept in _children.Where(k => SchemaRegistry.Same((k.Value as Component)?.Schema, target)).ToList()) _children.Remove(kept.Key);
		}

		/// <summary>Switches of the save steps.</summary>
		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>Whether Add/Update also save, and Delete also deletes, the items of the child collections.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		/// <summary>Runs once when the server creates the component.</summary>
		protected virtual Result InitComponent() { return Result.Success; }
		internal Result Initialize() { return InitComponent(); }

		/// <summary>Checks run before an Add / an Update stores anything.</summary>
		protected virtual Result CheckBeforeAdd() { return Result.Success; }
		protected virtual Result CheckBeforeUpdate() { return Result.Success; }

		/// <summary>By key: LoadByKey. Otherwise loads the first record matching the columns set (a single space: no filter).</summary>
		public virtual Result Inquire(bool byKey)
		{
			if (byKey) return LoadByKey();
			SchemaTable t = Schema;
			var where = new DBOperativeCollection();
			foreach (SchemaColumn c in t.Columns)
			{
				object v = GetDataValue(c.Name);
				if (!IsDirty(c.Name) || v is IComponent || IsEmptyValue(v) || " ".Equals(v)) continue;
				where.Add(new ColumnOperative(t, c, v));
			}
			return Load(where);
		}

		/// <summary>The child collections kept by this component.</summary>
		private List<ComponentCollection> KeptCollections { get { return _children.Values.OfType<ComponentCollection>().ToList(); } }

		/// <summary>Whether the stored record of this key holds this component's value in COLUMN.</summary>
		internal bool IsStoredWith(string column)
		{
			SchemaTable t = Schema;
			string where;
			List<DBParameter> ps = KeyParameters(t, out where);
			ps.Add(new DBParameter("@w", GetDataValue(column)));
			return Convert.ToInt64(Provider.Scalar("SELECT COUNT(*) FROM " + t.QualifiedName + " WHERE " + where + " AND [" + column + "] = @w", ps)) > 0;
		}

		/// <summary>Deletes the stored items removed from the kept child collections, then stores each item, linked to this component's key
		/// (a parent the item kept under its old link is dropped, to be read anew).</summary>
		protected Result SaveChildCollections()
		{
			Result r = Result.Success;
			foreach (ComponentCollection coll in KeptCollections)
				foreach (Component gone in coll.TakeRemoved().OfType<Component>())
				{
					if (gone.IsDeleted || coll.OfType<Component>().Any(c => gone.PrimaryKey != null && Equals(c.PrimaryKey, gone.PrimaryKey)) || !gone.CheckInDatabase().IsSuccess) continue;
					r = r.Add(gone.Delete());
					if (!r.IsSuccess) return r;
				}
			foreach (ComponentCollection coll in KeptCollections.Where(c => c.IsLoaded || c.IsDirty()))
				foreach (Component item in coll.OfType<Component>().ToList())
				{
					foreach (DBParentLinkage l in coll.ParentLinkages.Concat(item.ParentLinkages))
						if (string.Equals(l.ParentTable, TableName, StringComparison.OrdinalIgnoreCase) && !Equals(item.GetDataValue(l.ChildColumn), GetDataValue(l.ParentColumn)))
						{
							item.SetDataValue(l.ChildColumn, GetDataValue(l.ParentColumn));
							item.SetChildIDField(l.ChildColumn, null);
						}
					if (item.IsDeleted) continue;
					// An item never stored whose key is another owner's record carries a key the project made up to stage it: it is added under a new key.
					if (!item.IsLoaded && item.PrimaryKey is int && item.CheckInDatabase().IsSuccess && !coll.ParentLinkages.Concat(item.ParentLinkages)
						.Where(l => string.Equals(l.ParentTable, TableName, StringComparison.OrdinalIgnoreCase)).All(l => item.IsStoredWith(l.ChildColumn))) item.PrimaryKey = 0;
					r = r.Add(!item.IsNullRec && item.CheckInDatabase().IsSuccess ? item.Update() : item.Add());
					if (!r.IsSuccess) return r;
				}
			return r;
		}

		/// <summary>Deletes the stored items of every child collection property.</summary>
		protected Result DeleteChildCollections()
		{
			Result r = Result.Success;
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!typeof(IComponentCollection).IsAssignableFrom(p.PropertyType) || p.GetIndexParameters().Length > 0) continue;
				var coll = p.GetValue(this) as ComponentCollection;
				if (coll == null || coll.Owner != this) continue;
				if (!coll.IsLoaded) coll.Load();
				foreach (Component item in coll.OfType<Component>().ToList())
				{
					// An item deleted since the collection was read (by the owner's own code) is gone already.
					if (item.IsDeleted || !item.CheckInDatabase().IsSuccess) continue;
					r = r.Add(item.Delete());
					if (!r.IsSuccess) return r;
				}
			}
			return r;
		}

		/// <summary>Loads the first stored record whose columns equal the values set here (a single space: no filter);
		/// none, or nothing set, is NoDataFound.</summary>
		public virtual Result Load()
		{
			SchemaTable t = Schema;
			var where = new DBOperativeCollection();
			foreach (SchemaColumn c in t.Columns)
			{
				object v = GetDataValue(c.Name);
				if (IsNull(c.Name) || v is IComponent || IsEmptyValue(v) || " ".Equals(v)) continue;
				where.Add(new ColumnOperative(t, c, v));
			}
			return where.Count == 0 ? Result.NoDataFound : Load(where);
		}

		/// <summary>Whether the ID columns (else the key columns) hold values.</summary>
		public bool HasValidProperties()
		{
			SchemaTable t;
			GetTheSchemaTable(out t);
			List<string> cols = IDColumns.Count > 0 ? IDColumns.Select(r => r.Column).ToList() : KeyColumnNames(t);
			return cols.Count > 0 && cols.All(c => !IsEmptyValue(GetDataValue(c)));
		}

		/// <summary>An error for each ID column that holds no value.</summary>
		protected Result CheckRequiredDataValues()
		{
			Result r = Result.Success;
			foreach (DBRef c in IDColumns)
				if (IsEmptyValue(GetDataValue(c.Column))) r = r.Add(new Result(2027, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", c.Column, GetType().Name)));
			return r;
		}

		/// <summary>True while Add or Update checks the component.</summary>
		public bool IsValidating { get { return ComponentStatus == ComponentProcessStatus.ADD || ComponentStatus == ComponentProcessStatus.UPDATE; } }

		/// <summary>Sets the public property NAME, converting the value to its type.</summary>
		protected Result SetProperty(string name, object value)
		{
			PropertyInfo p = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (p == null || !p.CanWrite) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidProperty", name));
			Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
			if (value != null && !type.IsInstanceOfType(value))
				value = !type.IsEnum ? Convert.ChangeType(value, type, CultureInfo.InvariantCulture) : value is string s ? Enum.Parse(type, s) : Enum.ToObject(type, value);
			p.SetValue(this, value);
			return Result.Success;
		}

		/// <summary>Stores a copy of this record under a new key, with the rule's replacements; ROOT is the copy. The records of
		/// the child collections it keeps are copied along under the copy (link records aside: their callers copy them), and a
		/// column of a copy that names a record copied along then names that record's copy.</summary>
		public virtual Result Clone(CloningRule rule, ref IComponent root)
		{
			var copies = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			var made = new List<Component>();
			Component copy;
			Result result = CloneTree(rule.m_oReplacementRules, null, copies, made, out copy);
			foreach (Component stored in made)
			{
				if (!result.IsSuccess) break;
				var c = (Component)ServerApplication.NewComponent(stored.GetType().FullName, null, UserInfo);
				foreach (string k in stored.KeyColumnNames(stored.Schema)) c.SetDataValue(k, stored.GetDataValue(k));
				result = result.Add(c.LoadByKey());
				bool changed = false;
				foreach (SchemaColumn col in c.Schema.Columns)
				{
					SchemaTable target = SchemaRegistry.Target(col);
					object to;
					if (target != null && copies.TryGetValue(CopyKey(target, c.GetDataValue(col.Name)), out to)) { c.SetDataValue(col.Name, to); changed = true; }
				}
				if (changed) result = result.Add(c.Update());
			}
			if (result.IsSuccess) root = copy;
			return result;
		}

		private static string CopyKey(SchemaTable t, object key) { return t.QualifiedName + ":" + Convert.ToString(key, CultureInfo.InvariantCulture); }

		/// <summary>Copies this record (PARENT: the columns that link a child copy to its parent's copy) and its children.</summary>
		private Result CloneTree(List<ReplacementRule> rules, Dictionary<string, object> parent, Dictionary<string, object> copies, List<Component> made, out Component copy)
		{
			SchemaTable t = Schema;
			copy = (Component)ServerApplication.NewComponent(GetType().FullName, null, UserInfo);
			List<string> keys = KeyColumnNames(t);
			foreach (SchemaColumn c in t.Columns)
			{
				object v = GetDataValue(c.Name);
				if (keys.Contains(c.Name, StringComparer.OrdinalIgnoreCase) || v is IComponent || IsNull(c.Name)) continue;
				copy.SetDataValue(c.Name, parent != null && parent.ContainsKey(c.Name) ? parent[c.Name] : v);
			}
			foreach (ReplacementRule r in rules.Where(x => parent == null || x.Cascade))
			{
				string first = r.Path.Split('.')[0];
				SchemaColumn c = t.Columns.FirstOrDefault(x => string.Equals(x.CommonID, first, StringComparison.OrdinalIgnoreCase)) ?? t.Columns[first];
				if (c == null && parent != null) continue;
				if (c == null) return new Result(2110, ResultSeverity.Error, LoadLocalString("Clone_UnknownPath", r.Path, t.Name));
				copy.SetDataValue(c.Name, Provider.FromDb(r.Value, c.ClrType));
			}
			Result result = copy.Add();
			if (!result.IsSuccess) return result;
			Component stored = copy;
			made.Add(stored);
			if (keys.Count == 1) copies[CopyKey(t, GetDataValue(keys[0]))] = stored.GetDataValue(keys[0]);
			foreach (PropertyInfo p in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (typeof(IComponentCollection).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0) p.GetValue(this);
			foreach (ComponentCollection coll in KeptCollections)
			{
				var links = coll.ParentLinkages.Where(l => string.Equals(l.ParentTable, TableName, StringComparison.OrdinalIgnoreCase))
					.ToDictionary(l => l.ChildColumn, l => stored.GetDataValue(l.ParentColumn), StringComparer.OrdinalIgnoreCase);
				if (links.Count == 0) continue;
				foreach (Component item in coll.OfType<Component>().Where(i => !(i is LinkComponent)).ToList())
				{
					List<string> ik = item.KeyColumnNames(item.Schema);
					if (ik.Count == 1 && (copies.ContainsKey(CopyKey(item.Schema, item.GetDataValue(ik[0])))
						|| made.Any(m => SchemaRegistry.Same(m.Schema, item.Schema) && Equals(m.GetDataValue(ik[0]), item.GetDataValue(ik[0]))))) continue;
					Component child;
					result = result.Add(item.CloneTree(rules, links, copies, made, out child));
					if (!result.IsSuccess) return result;
				}
			}
			return result;
		}

		/// <summary>Takes the column values (keys aside) of SOURCE, a record of the same table.</summary>
		public virtual Result CopyFrom(IComponent source)
		{
			var from = source as Component;
			SchemaTable t = Schema;
			if (from == null || !SchemaRegistry.Same(from.Schema, t)) return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", "source", t?.Name, Convert.ToString(source)));
			List<string> keys = KeyColumnNames(t);
			foreach (SchemaColumn c in t.Columns)
			{
				object v = from.GetDataValue(c.Name);
				if (keys.Contains(c.Name, StringComparer.OrdinalIgnoreCase) || v is IComponent) continue;
				SetDataValue(c.Name, v);
				if (from.IsNull(c.Name)) UnderlyingDataStore?.SetNull(c.Name);
			}
			return Result.Success;
		}

		public virtual void Dispose() { _children.Clear(); }

		public XmlSchema GetSchema() { return null; }

		/// <summary>Writes each column as an element holding its stored text.</summary>
		public void WriteXml(XmlWriter writer)
		{
			SchemaTable t = Schema;
			foreach (SchemaColumn c in t.Columns)
			{
				object v = Provider.ToDb(GetDataValue(c.Name));
				if (v is DBNull || v is IComponent) continue;
				writer.WriteElementString(c.Name, Convert.ToString(v, CultureInfo.InvariantCulture));
			}
		}

		/// <summary>Reads the column elements WriteXml wrote.</summary>
		public void ReadXml(XmlReader reader)
		{
			SchemaTable t = Schema;
			var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (empty) return;
			while (reader.NodeType != XmlNodeType.EndElement)
			{
				if (reader.NodeType == XmlNodeType.Element) row[reader.LocalName] = reader.ReadElementContentAsString();
				else reader.Read();
			}
			reader.ReadEndElement();
			_loading = true;
			try { foreach (SchemaColumn c in t.Columns) if (row.ContainsKey(c.Name)) SetDataValue(c.Name, Provider.FromDb(row[c.Name], c.ClrType)); }
			finally { _loading = false; }
		}
	}
}

namespace Welririx.Core.Business
{
	/// <summary>Save steps a component may skip.</summary>
	[Flags]
	public enum ComponentBatchFlags { None = 0, SkipCheckingChildren = 1, SkipCheckChildren = 1 }

	/// <summary>One replacement of a clone: the column at PATH (its CommonID, then the key it points at) takes VALUE.</summary>
	public class ReplacementRule
	{
		public string Path { get; set; }
		public object Value { get; set; }
		/// <summary>Whether the replacement also applies to the children copied along (where their table has that column).</summary>
		public bool Cascade { get; set; }
	}

	/// <summary>The replacements of a clone.</summary>
	public class ReplacementRules : List<ReplacementRule>
	{
		public void Add(string path, object value, bool cascade) { Add(new ReplacementRule { Path = path, Value = value, Cascade = cascade }); }
	}

	/// <summary>How to clone: the object the rules start from ("this") and the replacements.</summary>
	public class CloningRule
	{
		public CloningRule(string root) { Root = root; }
		public string Root { get; }
		public ReplacementRules m_oReplacementRules = new ReplacementRules();
	}
}
