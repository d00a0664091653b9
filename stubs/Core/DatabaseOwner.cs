// Stand-in for the database objects that given SQL names under the owner [DBTOWNER]: the main database
// takes that name (SQLite allows no more attached ones), and its APPROJACT, the project activities as
// Review.cs updates them, answers through CDR_Project.PROJREVIEW: a row per review, kept by triggers.
using System;
using System.Runtime.InteropServices;
using SQLitePCL;

namespace Welririx.Core
{
	public partial class Provider
	{
		/// <summary>SQLite keeps this pointer, not a copy, for the connection's life.</summary>
		private static readonly IntPtr s_mainName = Marshal.StringToCoTaskMemUTF8("DBTOWNER");

		/// <summary>Names the main database DBTOWNER and lets its APPROJACT write through to the reviews.</summary>
		public void AnswerOwnerTables()
		{
			raw.sqlite3_db_config(_connection.Handle, raw.SQLITE_DBCONFIG_MAINDBNAME, s_mainName, 0, 0);
			if (!_tables.Contains("CDR_Project.PROJREVIEW")) return;
			string[] cols = { "ASSIGNED", "STARTED", "RESULTBY", "RESULTDTTM", "MODBY", "MODDTTM" };
			Execute("CREATE TABLE IF NOT EXISTS [DBTOWNER].[APPROJACT] ([APPROJACTKEY] INTEGER PRIMARY KEY, [" + string.Join("], [", cols) + "])", null);
			Execute("INSERT OR IGNORE INTO [DBTOWNER].[APPROJACT] ([APPROJACTKEY]) SELECT [APPROJREVIEWKEY] FROM [CDR_Project].[PROJREVIEW]", null);
			Execute("CREATE TEMP TRIGGER IF NOT EXISTS [APPROJACT_ADD] AFTER INSERT ON [CDR_Project].[PROJREVIEW] BEGIN " +
				"INSERT OR IGNORE INTO [APPROJACT] ([APPROJACTKEY]) VALUES (new.[APPROJREVIEWKEY]); END", null);
			Execute("CREATE TEMP TRIGGER IF NOT EXISTS [APPROJACT_DEL] AFTER DELETE ON [CDR_Project].[PROJREVIEW] BEGIN " +
				"DELETE FROM [APPROJACT] WHERE [APPROJACTKEY] = old.[APPROJREVIEWKEY]; END", null);
			foreach (string col in cols)
				Execute("CREATE TEMP TRIGGER IF NOT EXISTS [APPROJACT_" + col + "] AFTER UPDATE OF [" + col + "] ON [DBTOWNER].[APPROJACT] BEGIN " +
					"UPDATE [PROJREVIEW] SET [" + col + "] = new.[" + col + "] WHERE [APPROJREVIEWKEY] = new.[APPROJACTKEY]; END", null);
		}
	}
}
