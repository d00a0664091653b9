// Stand-in for the framework's paged result sets (Welririx.Core.Data.Paging): a DataSet whose tables
// know how many rows the whole query matched, and the paging switch of the collections.
using System;
using System.Data;

namespace Welririx.Core.Data.Paging
{
	/// <summary>A collection that may load its rows page by page.</summary>
	public interface IPager
	{
		bool AutoPage { get; set; }
	}

	/// <summary>One page of rows and the count of all rows the query matched.</summary>
	[Serializable]
	public class DataTablePager : DataTable
	{
		private readonly int _total;
		public DataTablePager() : this(0, 0) { }
		public DataTablePager(int capacity, int total) : base("Table") { _total = total; }
		public int GetTotalCount() { return Math.Max(_total, Rows.Count); }
	}

	/// <summary>The tables of a paged select.</summary>
	public class DataTablePagerCollection
	{
		private readonly DataTableCollection _tables;
		internal DataTablePagerCollection(DataTableCollection tables) { _tables = tables; }
		public int Count { get { return _tables.Count; } }
		public DataTablePager this[int index] { get { return (DataTablePager)_tables[index]; } }
		public void Add(DataTablePager table) { _tables.Add(table); }
	}

	/// <summary>The result of a paged select.</summary>
	[Serializable]
	public class DataSetPager : DataSet
	{
		public new DataTablePagerCollection Tables { get { return new DataTablePagerCollection(base.Tables); } }
	}
}
