// Stand-in for the trade licence module (Welririx.CDR.TradeLicense): trade licences
// (CDR.TRADELICENSE).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR.TradeLicense
{
	/// <summary>A trade licence's stored fields.</summary>
	public interface ITradeLicenseBase : IComponent
	{
		int TradeLicenseKey { get; set; }
	}

	/// <summary>A trade licence as the project reads one.</summary>
	public interface ITradeLicense : ITradeLicenseBase
	{
	}

	/// <summary>A trade licence record.</summary>
	[Serializable]
	public class TradeLicense : DatedRecord, ITradeLicense
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "TRADELICENSE", "Welririx.CDR.TradeLicense.TradeLicense", true,
			"*APTRADEKEY I TradeLicenseKey, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int TradeLicenseKey { get { return Get<int>("APTRADEKEY"); } set { Set("APTRADEKEY", value); } }
	}
}
