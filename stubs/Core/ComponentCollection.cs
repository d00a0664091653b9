// Stand-in for the framework's component collections (Welririx.Core.Business.ComponentCollection and
// ComponentCodeCollection): Load selects the rows that match the collection's criteria properties
// and its owner's parent linkages, and creates a ChildMoniker component for each; a collection that a
// stored parent keeps as its child loads itself when first read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A collection of components as callers see it.</summary>
	public interface IComponentCollection : IComponent, IEnumerable, Welririx.Core.Data.Paging.IPager
	{
		int Count { get; }
		Result Load(DBOperativeCollection select, DBOperativeCollection where);
		Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool autoPage, int page, int pageSize);
		bool IsDirty();
		Result RemoveByKey(int key);
		IComponent this[int index] { get; }
		Result Add(IComponent component);
		Result Remove(IComponent component);
	}

	/// <summary>Base of the generated collections.</summary>
	[Serializable]
	public abstract partial class ComponentCollection : Component, IComponentCollection
	{
		private readonly List<IComponent> _items = new List<IComponent>();

		protected ComponentCollection() { AutoLoad = false; }
		protected ComponentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { AutoLoad = false; }

		protected virtual string ChildMoniker { get { return null; } }

		public int Count { get { LoadIfUnread(); return _items.Count; } }
		public IComponent this[int index] { get { LoadIfUnread(); return _items[index]; } }

		/// <summary>Set on a collection that a parent keeps as its child: it loads itself when first read, once the parent is stored.</summary>
		internal bool LoadsWhenRead { get; set; }

		private void LoadIfUnread()
		{
			if (LoadsWhenRead && !IsLoaded && !_listChanged && _items.Count == 0 && Owner is Component owner && !owner.IsNullRec) Load();
		}
		private bool _listChanged;
		public Result Add(IComponent component) { _items.Add(component); _listChanged = true; return Result.Success; }
		public Result Remove(IComponent component) { if (_items.Remove(component)) { _listChanged = true; _removed.Add(component); } return Result.Success; }

		/// <summary>The items removed since the last load: the owner's save deletes those still stored (see SaveChildCollections).</summary>
		private readonly List<IComponent> _removed = new List<IComponent>();
		internal List<IComponent> TakeRemoved() { var r = _removed.ToList(); _removed.Clear(); return r; }

		/// <summary>Whether items were added or removed, or an item holds unsaved changes, since the last load.</summary>
		public bool IsDirty() { return _listChanged || _items.OfType<Component>().Any(c => c.UnderlyingDataStore != null && c.UnderlyingDataStore.HasDirty); }

		/// <summary>Removes from the list the items whose single key column holds KEY.</summary>
		public Result RemoveByKey(int key)
		{
			_removed.AddRange(_items.Where(c => c is Component x && Equals(x.PrimaryKey, key)));
			_listChanged |= _items.RemoveAll(c => c is Component x && Equals(x.PrimaryKey, key)) > 0;
			return Result.Success;
		}
		public bool Contains(IComponent component) { return _items.Contains(component); }
		public IEnumerator GetEnumerator() { LoadIfUnread(); return _items.GetEnumerator(); }

		/// <summary>The WHERE clause of the criteria set on this collection and its owner's linkages.</summary>
		protected virtual string Criteria(SchemaTable t, List<DBParameter> ps)
		{
			var parts = new List<string>();
			foreach (SchemaColumn c in t.Columns)
			{
				if (!IsDirty(c.Name) || IsNull(c.Name)) continue;
				object v = GetDataValue(c.Name);
				if (v is IComponent || IsEmptyValue(v)) continue;
				parts.Add("[" + c.Name + "] = @c" + ps.Count);
				ps.Add(new DBParameter("@c" + ps.Count, v));
			}
			Component owner = Owner as Component;
			if (owner != null && UseParentLineage)
				foreach (DBParentLinkage l in ParentLinkages)
				{
					if (!string.Equals(owner.TableName, l.ParentTable, StringComparison.OrdinalIgnoreCase)) continue;
					if (parts.Any(p => p.StartsWith("[" + l.ChildColumn + "]", StringComparison.OrdinalIgnoreCase))) continue;
					parts.Add("[" + l.ChildColumn + "] = @c" + ps.Count);
					ps.Add(new DBParameter("@c" + ps.Count, owner.GetDataValue(l.ParentColumn)));
				}
			return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
		}

		/// <summary>Loads the matching rows; no rows is a success that found no data.</summary>
		public override Result Load()
		{
			_items.Clear();
			_removed.Clear();
			_listChanged = false;
			_totalCount = -1;
			SchemaTable t = Schema;
			if (t == null || ChildMoniker == null) return new Result(2060, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().Name));
			var ps = new List<DBParameter>();
			string sql = "SELECT * FROM " + t.QualifiedName + Criteria(t, ps) + " ORDER BY rowid";
			List<string> keys = t.PrimaryKeyColl;
			foreach (var row in Provider.Query(sql, ps))
			{
				if (t.HasNullRec && keys.Count == 1 && row.TryGetValue(keys[0], out object k) && (k is long n && n == 1 || k is string s && s == " ")) continue;
				Component c = (Component)ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
				c.Fill(c.Schema ?? t, row, false);
				_items.Add(c);
			}
			IsLoaded = true;
			return _items.Count == 0 ? Result.NoDataFound : Result.Success;
		}
	}

	/// <summary>Base of the generated collections of code tables.</summary>
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection, IComponentCodeCollection
	{
		protected ComponentCodeCollection() { }
		protected ComponentCodeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
