// Stand-in for the contractor licences of the resources module (Welririx.Resources): licence types
// (Resources.LICENSETYPE) and the licences an identity holds (Resources.CONTRACTORSLICENSE).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Resources
{
	/// <summary>A contractor licence type (code table).</summary>
	public interface IContractorLicenseType : IComponentCode
	{
	}

	/// <summary>A contractor licence's stored fields.</summary>
	public interface IContractorsLicenseBase : IComponent
	{
		int ContractorsLicenseKey { get; set; }
	}

	/// <summary>A contractor licence as the project reads one.</summary>
	public interface IContractorsLicense : IContractorsLicenseBase
	{
		IContactIdentity Licensee { get; set; }
		IContractorLicenseType LicenseType { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInactive { get; set; }
		Result Load();
	}

	/// <summary>The contractor licences of a licensee.</summary>
	public interface IContractorsLicenseCollection : IComponentCollection
	{
		int Licensee { get; set; }
	}

	/// <summary>A contractor licence type record.</summary>
	[Serializable]
	public class ContractorLicenseType : CodeRecord, IContractorLicenseType
	{
		private static readonly SchemaTable s_table = Records.Table("Resources", "LICENSETYPE", "Welririx.Resources.ContractorLicenseType", false,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T, EXPDATE T, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>A contractor licence record.</summary>
	[Serializable]
	public class ContractorsLicense : Record, IContractorsLicense
	{
		internal static readonly SchemaTable s_table = Records.Table("Resources", "CONTRACTORSLICENSE", "Welririx.Resources.ContractorsLicense", true,
			"*CONTRACTORSLICENSEKEY I ContractorsLicenseKey, IDENTITYKEY I Licensee Resources.ContactIdentity:IDENTITYKEY, LICTYPE V LicenseType Resources.ContractorLicenseType:CODE, EXPDATE T ExpireDate, INACTIVE V IsInactive, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ContractorsLicenseKey { get { return Get<int>("CONTRACTORSLICENSEKEY"); } set { Set("CONTRACTORSLICENSEKEY", value); } }
		public IContactIdentity Licensee { get { return Child<IContactIdentity>("Welririx.Resources.ContactIdentity", "Licensee", "IDENTITYKEY", "IDENTITYKEY"); } set { SetChildRecord("Welririx.Resources.ContactIdentity", "Licensee", "IDENTITYKEY", "IDENTITYKEY", value); } }
		public IContractorLicenseType LicenseType { get { return Child<IContractorLicenseType>("Welririx.Resources.ContractorLicenseType", "LicenseType", "LICTYPE", "CODE"); } set { SetChildRecord("Welririx.Resources.ContractorLicenseType", "LicenseType", "LICTYPE", "CODE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
		public bool IsInactive { get { return Flag("INACTIVE"); } set { Flag("INACTIVE", value); } }
	}

	/// <summary>Contractor licence records selected by licensee.</summary>
	[Serializable]
	public class ContractorsLicenseCollection : RecordCollection, IContractorsLicenseCollection
	{
		protected override SchemaTable Table { get { return ContractorsLicense.s_table; } }
		protected override string ChildMoniker { get { return "Welririx.Resources.ContractorsLicense"; } }
		public int Licensee { get { return Get<int>("IDENTITYKEY"); } set { Set("IDENTITYKEY", value); } }
	}
}
