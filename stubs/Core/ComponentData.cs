// Stand-in for the framework's component data holders (Welririx.Core.Business): the generated
// XBaseData classes keep their field values here, with a dirty and a null flag per column.
using System;
using System.Collections;

namespace Welririx.Core.Business
{
	/// <summary>The data store of a component: dirty and null flags by column name.</summary>
	public interface IComponentData
	{
		int GetColumnIndex(string name);
		void SetDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		bool IsDirty(string name);
		bool IsNull(string name);
		bool HasDirty { get; }
		void ClearDirty();
	}

	/// <summary>The fields every code table has.</summary>
	public interface IComponentCodeData : IComponentData
	{
		DateTime ADDDTTM { get; set; }
		string ADDBY { get; set; }
		string MODBY { get; set; }
		DateTime MODDTTM { get; set; }
		DateTime EFFDATE { get; set; }
		DateTime EXPDATE { get; set; }
		string CODE { get; set; }
		string DESCRIPT { get; set; }
	}

	/// <summary>Base of the generated data holders.</summary>
	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private readonly BitArray _dirty;
		private readonly BitArray _null;

		protected ComponentData(int columnCount)
		{
			_dirty = new BitArray(Math.Max(columnCount, 1) + 16);
			_null = new BitArray(Math.Max(columnCount, 1) + 16, true);
		}

		public abstract int GetColumnIndex(string name);
		protected abstract void Copy(T from, T to);

		private int Index(string name) { int i = GetColumnIndex(name); return i >= 0 && i < _dirty.Length ? i : -1; }
		public void SetDirty(string name) { int i = Index(name); if (i >= 0) _dirty[i] = true; }
		public void SetNull(string name) { int i = Index(name); if (i >= 0) _null[i] = true; }
		public void SetNotNull(string name) { int i = Index(name); if (i >= 0) _null[i] = false; }
		public bool IsDirty(string name) { int i = Index(name); return i >= 0 && _dirty[i]; }
		public bool IsNull(string name) { int i = Index(name); return i < 0 || _null[i]; }
		public bool HasDirty { get { foreach (bool b in _dirty) if (b) return true; return false; } }
		public void ClearDirty() { _dirty.SetAll(false); }

		/// <summary>A copy of these values (the previous state of a component).</summary>
		public T Clone()
		{
			T copy = (T)MemberwiseClone();
			Copy((T)this, copy);
			return copy;
		}
	}

	/// <summary>Base of the generated data holders of code tables: the common code-table fields.</summary>
	[Serializable]
	public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
	{
		protected ComponentCodeData(int columnCount) : base(columnCount) { }
		public string ADDBY { get; set; }
		public DateTime ADDDTTM { get; set; }
		public string CODE { get; set; }
		public string DESCRIPT { get; set; }
		public DateTime EFFDATE { get; set; }
		public DateTime EXPDATE { get; set; }
		public string MODBY { get; set; }
		public DateTime MODDTTM { get; set; }
	}

	/// <summary>The values that stand for "not set".</summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const short ShortDefault = 0;
		public const long LongDefault = 0;
		public const double DoubleDefault = 0;
		public const decimal DecimalDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;
	}
}
