// Stand-in for the use-permit module (Welririx.CDR.Use): use applications (CDR.USEAPPL).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR.Use
{
	/// <summary>A use application's stored fields.</summary>
	public interface IUseApplicationBase : IComponent
	{
		int UseApplicationKey { get; set; }
		IApplication Application { get; set; }
	}

	/// <summary>A use application as the project reads one.</summary>
	public interface IUseApplication : IUseApplicationBase
	{
	}

	/// <summary>A use application record.</summary>
	[Serializable]
	public class UseApplication : Record, IUseApplication
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "USEAPPL", "Welririx.CDR.Use.UseApplication", true,
			"*APUSEKEY I UseApplicationKey, APKEY I Application CDR.Application:APKEY, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int UseApplicationKey { get { return Get<int>("APUSEKEY"); } set { Set("APUSEKEY", value); } }
		public IApplication Application { get { return Child<IApplication>("Welririx.CDR.Application", "Application", "APKEY", "APKEY"); } set { SetChildRecord("Welririx.CDR.Application", "Application", "APKEY", "APKEY", value); } }
	}
}
