// Stand-in for the code enforcement module (Welririx.CDR.CodeEnforcement): enforcement cases at
// addresses, parcels and properties (CDR.CASEMAIN), which application status checks
// read. A case is open while it has no closing date.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR.CodeEnforcement
{
	/// <summary>An enforcement case.</summary>
	public interface ICase : IComponent
	{
		bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList statusCodes);
		bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList statusCodes);
	}

	/// <summary>An enforcement case record.</summary>
	[Serializable]
	public class Case : Record, ICase
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "CASEMAIN", "Welririx.CDR.CodeEnforcement.Case", true,
			"*CASEKEY I CaseKey, CASENUM V CaseNumber, STATUS V Status, ADDRKEY I Address Property.Address:ADDRKEY, PRCLKEY I Parcel Property.Parcel:PRCLKEY, PROPKEY I Property Property.PropertyInformation:PROPKEY, CLOSEDDTTM T ClosedDateTime");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList statusCodes)
		{
			return CheckOpenCase(0, addressKey, parcelKey, propertyKey, family, showAll, ref status, statusCodes);
		}

		/// <summary>True (failed) when an open case stands at the address, parcel or property (keys above 1)
		/// whose status is one of STATUSCODES (any status when none are given). Each failing case, and with
		/// SHOWALL each passing one, is listed in STATUS when that table has columns.</summary>
		public bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool showAll, ref DataTable status, ArrayList statusCodes)
		{
			var sites = new List<string>();
			var ps = new List<DBParameter>();
			foreach (var site in new[] { Tuple.Create("ADDRKEY", addressKey), Tuple.Create("PRCLKEY", parcelKey), Tuple.Create("PROPKEY", propertyKey) })
			{
				if (site.Item2 <= 1) continue;
				sites.Add("[" + site.Item1 + "] = @s" + ps.Count);
				ps.Add(new DBParameter("@s" + ps.Count, site.Item2));
			}
			if (sites.Count == 0) return false;
			bool failed = false;
			foreach (var row in Provider.Query("SELECT * FROM " + Schema.QualifiedName + " WHERE [CLOSEDDTTM] IS NULL AND (" + string.Join(" OR ", sites) + ") ORDER BY [CASEKEY]", ps))
			{
				string code = Convert.ToString(row["STATUS"]) ?? "";
				bool blocks = statusCodes == null || statusCodes.Count == 0 || statusCodes.Contains(code);
				failed |= blocks;
				if (status != null && status.Columns.Count >= 8 && (blocks || showAll))
					status.Rows.Add(new object[] { blocks ? "Failed" : "Passed", "N", Convert.ToString(row["CASENUM"]), code, "Case", Convert.ToString(row["CASEKEY"]), "", statusCheckKey.ToString() });
			}
			return failed;
		}
	}
}
