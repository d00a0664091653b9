// Stand-in for the framework's data access (Welririx.Core.DataServices and its provider): SQLite
// through Microsoft.Data.Sqlite. Each schema owner is an attached database of that name, GETDATE()
// is a function, and named transactions nest as savepoints on one connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>One named parameter of a SQL statement.</summary>
	public class DBParameter
	{
		public DBParameter() { }
		public DBParameter(string name, object value) { Name = name; Value = value; }
		public DBParameter(string name, object value, DbType type) { Name = name; Value = value; DbType = type; }
		public string Name { get; set; }
		public object Value { get; set; }
		public DbType DbType { get; set; }
	}

	/// <summary>The parameters of a SQL statement.</summary>
	public class DBParameterCollection : List<DBParameter>
	{
		public void Add(string name, object value) { Add(new DBParameter(name, value)); }
	}

	/// <summary>The database of the signed-in user: one SQLite connection with its attached schemas.</summary>
	public partial class Provider : CDBProvider, IDisposable
	{
		public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private readonly SqliteConnection _connection;
		private readonly string _path;
		private readonly HashSet<string> _owners = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _tables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly List<string> _transactions = new List<string>();
		private SqliteTransaction _transaction;
		private int _savepoint;
		private readonly Stack<string> _savepoints = new Stack<string>();

		/// <summary>Opens the database at PATH, or an in-memory one for ":memory:".</summary>
		public Provider(string path)
		{
			_path = path;
			_connection = new SqliteConnection("Data Source=" + path);
			_connection.Open();
			// This GETDATE returns ServerApplication.GetDateNow() as text in DateFormat, and it is
			// re-read on each call. SQL Server's GETDATE instead returns the server clock as a
			// datetime value.
			_connection.CreateFunction("GETDATE", () => ServerApplication.GetDateNow().ToString(DateFormat, CultureInfo.InvariantCulture));
			_connection.CreateFunction("ISNULL", (object a, object b) => a ?? b);
			// Here TrimEnd drops all trailing white space, so tabs and line breaks at the end are
			// not counted. SQL Server's LEN drops only trailing spaces and counts those
			// characters.
			_connection.CreateFunction("LEN", (string s) => s == null ? (int?)null : s.TrimEnd().Length);
		}

		public SqliteConnection Connection { get { return _connection; } }
		public bool InTransaction { get { return _transactions.Count > 0; } }

		/// <summary>Attaches the database of a schema owner once.</summary>
		public void AttachOwner(string owner)
		{
			if (string.IsNullOrEmpty(owner) || _owners.Contains(owner)) return;
			string file = _path == ":memory:" ? ":memory:" : _path + "." + owner;
			using (SqliteCommand cmd = _connection.CreateCommand())
			{
				cmd.CommandText = "ATTACH DATABASE $file AS [" + owner + "]";
				cmd.Parameters.AddWithValue("$file", file);
				cmd.ExecuteNonQuery();
			}
			_owners.Add(owner);
		}

		/// <summary>Creates the table a schema describes, with its null record, unless it is there.</summary>
		public void EnsureTable(SchemaTable table)
		{
			if (table == null || string.IsNullOrEmpty(table.Name)) return;
			string id = (table.Owner ?? "") + "." + table.Name;
			if (_tables.Contains(id)) return;
			AttachOwner(table.Owner);
			string cols = string.Join(", ", table.Columns.Select(c => "[" + c.Name + "] " + c.SqlType));
			List<string> pk = table.PrimaryKeyColl.Where(k => table.Columns.Contains(k)).ToList();
			if (pk.Count > 0) cols += ", PRIMARY KEY (" + string.Join(", ", pk.Select(k => "[" + k + "]")) + ")";
			Execute("CREATE TABLE IF NOT EXISTS " + table.QualifiedName + " (" + cols + ")", null);
			if (table.HasNullRec && pk.Count == 1)
				Execute("INSERT OR IGNORE INTO " + table.QualifiedName + " ([" + pk[0] + "]) VALUES (" + (table.Columns[pk[0]].SqlType == "INTEGER" ? "1" : "' '") + ")", null);
			_tables.Add(id);
		}

		private SqliteCommand Command(string sql, IEnumerable<DBParameter> parameters)
		{
			SqliteCommand cmd = _connection.CreateCommand();
			cmd.CommandText = sql;
			cmd.Transaction = _transaction;
			if (parameters != null)
				foreach (DBParameter p in parameters)
					cmd.Parameters.AddWithValue(p.Name.StartsWith("@") || p.Name.StartsWith("$") || p.Name.StartsWith(":") ? p.Name : "@" + p.Name, ToDb(p.Value));
			return cmd;
		}

		/// <summary>The value as SQLite stores it: dates as sortable text, empty values as NULL.</summary>
		public static object ToDb(object value)
		{
			if (value == null) return DBNull.Value;
			if (value is DateTime d) return d == DateTime.MinValue ? (object)DBNull.Value : d.ToString(DateFormat, CultureInfo.InvariantCulture);
			if (value is bool b) return b ? 1 : 0;
			if (value is Enum) return Convert.ToInt32(value);
			return value;
		}

		/// <summary>A stored value converted to the type the component keeps it in.</summary>
		public static object FromDb(object value, Type type)
		{
			if (value == null || value is DBNull)
			{
				if (type == typeof(string)) return NullDefaultOf(type);
				return NullDefaultOf(type);
			}
			if (type == null || type == typeof(object)) return value;
			if (type == typeof(DateTime))
				return value is DateTime ? value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			if (type == typeof(bool)) return value is string s ? (s == "1" || s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToInt64(value) != 0;
			if (type.IsEnum) return Enum.ToObject(type, Convert.ToInt32(value));
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		/// <summary>The "not set" value of a type.</summary>
		public static object NullDefaultOf(Type type)
		{
			if (type == typeof(string)) return Welririx.Core.Business.NullDefault.StringDefault;
			if (type == typeof(DateTime)) return Welririx.Core.Business.NullDefault.DateTimeDefault;
			if (type != null && type.IsValueType) return Activator.CreateInstance(type);
			return null;
		}

		public int Execute(string sql, IEnumerable<DBParameter> parameters)
		{
			using (SqliteCommand cmd = Command(sql, parameters)) return cmd.ExecuteNonQuery();
		}

		public object Scalar(string sql, IEnumerable<DBParameter> parameters)
		{
			using (SqliteCommand cmd = Command(sql, parameters)) return cmd.ExecuteScalar();
		}

		/// <summary>Runs a query and returns its rows as name/value maps.</summary>
		public List<Dictionary<string, object>> Query(string sql, IEnumerable<DBParameter> parameters)
		{
			var rows = new List<Dictionary<string, object>>();
			using (SqliteCommand cmd = Command(sql, parameters))
			using (SqliteDataReader reader = cmd.ExecuteReader())
			{
				while (reader.Read())
				{
					var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
					for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
					rows.Add(row);
				}
			}
			return rows;
		}

		/// <summary>Runs a query into a DataSet of one table.</summary>
		public DataSet QueryDataSet(string sql, IEnumerable<DBParameter> parameters)
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("Table");
			using (SqliteCommand cmd = Command(sql, parameters))
			using (SqliteDataReader reader = cmd.ExecuteReader())
			{
				for (int i = 0; i < reader.FieldCount; i++) dt.Columns.Add(reader.GetName(i), typeof(object));
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					dt.Rows.Add(values);
				}
			}
			ds.Tables.Add(dt);
			return ds;
		}

		public IDataReader Reader(string sql, IEnumerable<DBParameter> parameters)
		{
			return Command(sql, parameters).ExecuteReader();
		}

		/// <summary>Begins a named transaction; inside another it is a savepoint of the same one.</summary>
		public Result Begin(string name)
		{
			if (_transaction == null) _transaction = _connection.BeginTransaction();
			string sp = "sp" + (++_savepoint);
			Execute("SAVEPOINT " + sp, null);
			_savepoints.Push(sp);
			_transactions.Add(name);
			return Result.Success;
		}

		/// <summary>Commits the innermost transaction when its name matches.</summary>
		public Result Commit(string name)
		{
			if (_transactions.Count == 0 || _transactions[_transactions.Count - 1] != name)
				return new Result(2040, ResultSeverity.Error, "Transaction_NotOpen(" + name + ")");
			_transactions.RemoveAt(_transactions.Count - 1);
			Execute("RELEASE " + _savepoints.Pop(), null);
			if (_transactions.Count == 0) { _transaction.Commit(); _transaction.Dispose(); _transaction = null; }
			return Result.Success;
		}

		/// <summary>Rolls back the innermost transaction when its name matches.</summary>
		public Result RollBack(string name)
		{
			if (_transactions.Count == 0 || _transactions[_transactions.Count - 1] != name)
				return new Result(2041, ResultSeverity.Error, "Transaction_NotOpen(" + name + ")");
			_transactions.RemoveAt(_transactions.Count - 1);
			string sp = _savepoints.Pop();
			Execute("ROLLBACK TO " + sp, null);
			Execute("RELEASE " + sp, null);
			if (_transactions.Count == 0) { _transaction.Rollback(); _transaction.Dispose(); _transaction = null; }
			return Result.Success;
		}

		public void Dispose() { _transaction?.Dispose(); _connection.Dispose(); }
	}

	/// <summary>Runs given SQL on a provider, as written.</summary>
	public static class DataServices
	{
		public static Result ExecSQL(Provider provider, string sql, DBParameterCollection parameters, ref DataSet ds)
		{
			try { ds = (provider ?? ServerApplication.DefaultProvider).QueryDataSet(sql, parameters); return Result.Success; }
			catch (SqliteException e) { return new Result(2050, ResultSeverity.Error, e); }
		}

		public static Result ExecSQL(Provider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
		{
			reader = null;
			try { reader = (provider ?? ServerApplication.DefaultProvider).Reader(sql, parameters); return Result.Success; }
			catch (SqliteException e) { return new Result(2050, ResultSeverity.Error, e); }
		}

		public static Result ExecSQLNonSelect(Provider provider, string sql, DBParameterCollection parameters)
		{
			try { (provider ?? ServerApplication.DefaultProvider).Execute(sql, parameters); return Result.Success; }
			catch (SqliteException e) { return new Result(2051, ResultSeverity.Error, e); }
		}
	}
}
