// Stand-in for the common plan copies of the CDR module (Welririx.CDR.PlanCopy): the copies of plans
// handed in for an application (CDR.APPLANCOPY), with their type (CDR.PLANCOPYTYPE) and where each
// copy is (CDR.PLANCOPYLOC), stored with the application when its collections are processed.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>Where a plan copy is.</summary>
	public enum CopyStatus { None = 0, InReview = 2 }

	/// <summary>A plan copy of an application.</summary>
	public interface IPlanCopy : IComponent
	{
		ICommonPlanCopy CommonPlanCopy { get; }
	}

	/// <summary>The common fields of a plan copy.</summary>
	public interface ICommonPlanCopy : IComponent
	{
		string CopyId { get; set; }
		int CopyNumber { get; set; }
		string Version { get; set; }
		IComponentCode PlanCopyType { get; set; }
		CopyStatus CopyStatus { get; set; }
		DateTime CopyStatusDateTime { get; set; }
		IPlanCopyLocation CurrentLocation { get; set; }
		DateTime CurrentLocationDateTime { get; set; }
	}

	/// <summary>A place plan copies are kept.</summary>
	public interface IPlanCopyLocation : IComponentCode
	{
		bool IsSinglePlan { get; }
	}

	/// <summary>A plan copy stored in CDR.APPLANCOPY; it is its own common part.</summary>
	[Serializable]
	public class PlanCopy : CdrRecord, IPlanCopy, ICommonPlanCopy
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APPLANCOPY", "Welririx.CDR.PlanCopy", true,
			"*APPLANCOPYKEY I PlanCopyKey, APKEY I Application CDR.Application:APKEY, COPYID V CopyId, COPYNO I CopyNumber, VERSION V Version, " +
			"PLANCOPYTYPE V PlanCopyType CDR.PlanCopyType:CODE, COPYSTATUS I CopyStatus, COPYSTATUSDTTM T CopyStatusDateTime, " +
			"CURRENTLOC V CurrentLocation CDR.PlanCopyLocation:CODE, CURRENTLOCDTTM T CurrentLocationDateTime, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public PlanCopy() { ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP")); }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public ICommonPlanCopy CommonPlanCopy { get { return this; } }
		public string CopyId { get { return Get<string>("COPYID"); } set { Set("COPYID", value); } }
		public int CopyNumber { get { return Get<int>("COPYNO"); } set { Set("COPYNO", value); } }
		public string Version { get { return Get<string>("VERSION"); } set { Set("VERSION", value); } }
		public IComponentCode PlanCopyType { get { return Link<IComponentCode>("Welririx.CDR.PlanCopyType", "PlanCopyType", "PLANCOPYTYPE", "CODE"); } set { SetChildRecord("Welririx.CDR.PlanCopyType", "PlanCopyType", "PLANCOPYTYPE", "CODE", value); } }
		public CopyStatus CopyStatus { get { return (CopyStatus)Get<int>("COPYSTATUS"); } set { Set("COPYSTATUS", (int)value); } }
		public DateTime CopyStatusDateTime { get { return Get<DateTime>("COPYSTATUSDTTM"); } set { Set("COPYSTATUSDTTM", value); } }
		public IPlanCopyLocation CurrentLocation { get { return Link<IPlanCopyLocation>("Welririx.CDR.PlanCopyLocation", "CurrentLocation", "CURRENTLOC", "CODE"); } set { SetChildRecord("Welririx.CDR.PlanCopyLocation", "CurrentLocation", "CURRENTLOC", "CODE", value); } }
		public DateTime CurrentLocationDateTime { get { return Get<DateTime>("CURRENTLOCDTTM"); } set { Set("CURRENTLOCDTTM", value); } }
	}

	/// <summary>The plan copies of an application.</summary>
	[Serializable]
	public class PlanCopyCollection : RecordCollection
	{
		protected override SchemaTable Table { get { SchemaTable t; PlanCopy.GetSchemaTable(out t); return t; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.PlanCopy"; } }
	}

	/// <summary>A plan copy type stored in CDR.PLANCOPYTYPE.</summary>
	[Serializable]
	public class PlanCopyType : CodeRecord
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANCOPYTYPE", "Welririx.CDR.PlanCopyType", false,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>A plan copy location stored in CDR.PLANCOPYLOC.</summary>
	[Serializable]
	public class PlanCopyLocation : CodeRecord, IPlanCopyLocation
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "PLANCOPYLOC", "Welririx.CDR.PlanCopyLocation", false,
			"*CODE V Code, DESCRIPT V Description, SINGLEPLANFLAG V IsSinglePlan, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public bool IsSinglePlan { get { return Flag("SINGLEPLANFLAG"); } }
	}
}
