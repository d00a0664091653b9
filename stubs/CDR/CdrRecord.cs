// Stand-in for the record base of the common CDR module (Welririx.CDR): a stored record whose single
// integer key is given on Add, a key of 1 (the table's null record) counting as none yet.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>A stored record of the common CDR module.</summary>
	[Serializable]
	public abstract class CdrRecord : Record
	{
		private readonly List<string[]> _links = new List<string[]>();

		/// <summary>The child record linked by COLUMN to the child's CHILDCOLUMN (see Record.Child); a key set on
		/// the child later is taken over when this record is stored.</summary>
		protected T Link<T>(string moniker, string property, string column, string childColumn) where T : class
		{
			if (!_links.Exists(l => l[1] == property)) _links.Add(new[] { moniker, property, column, childColumn });
			return Child<T>(moniker, property, column, childColumn);
		}

		/// <summary>Takes over into the link columns what was set on the linked child records.</summary>
		protected void SyncLinks()
		{
			foreach (string[] l in _links)
			{
				IComponent child = null;
				if (GetChild(l[0], l[1], ref child, false).IsSuccess && child != null && !Equals(GetDataValue(l[2]), child.GetDataValue(l[3])))
					Set(l[2], child.GetDataValue(l[3]));
			}
		}

		public override Result Update() { SyncLinks(); return base.Update(); }

		public override Result Add()
		{
			SyncLinks();
			SchemaTable t = Table;
			if (t.PrimaryKeyColl.Count == 1 && t.Columns[t.PrimaryKeyColl[0]].DataType == "I" && PrimaryKey <= 1) PrimaryKey = 0;
			return base.Add();
		}

		/// <summary>A column's value, for the other stand-ins of the module.</summary>
		internal T Col<T>(string column) { return Get<T>(column); }
		internal void Col(string column, object value) { Set(column, value); }

		/// <summary>The first stored record whose columns equal the values given, as name/value pairs.</summary>
		protected Result LoadWhere(params object[] columnValues)
		{
			var ps = new List<DBParameter>();
			var parts = new List<string>();
			for (int i = 0; i + 1 < columnValues.Length; i += 2)
			{
				parts.Add("[" + columnValues[i] + "] = @w" + ps.Count);
				ps.Add(new DBParameter("@w" + ps.Count, columnValues[i + 1]));
			}
			var rows = Provider.Query("SELECT * FROM " + Schema.QualifiedName + (parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts)) + " ORDER BY rowid", ps);
			if (rows.Count == 0) return Result.NoDataFound;
			Fill(Table, rows[0], false);
			return Result.Success;
		}
	}
}
