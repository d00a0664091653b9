// Stand-in for the setup and link records of the common CDR module (Welririx.CDR): the template setup
// of each product family, valuation setups and modifiers, relation capacities, site statuses and
// site relationships, the related-application links (CDR.APRELATEDLINK) and the log of billing
// account changes.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>The settings of a product family, keyed by the family.</summary>
	public interface ITemplateSetup : IComponent
	{
		CDRProductFamily PrimaryKey { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		IBudgetNumber CashBudgetNumber { get; }
		bool IsAutomaticConfirmationOn { get; }
		bool ShowAsset { get; }
		IComponentCode ProjIRAutoAssignFailedLogType { get; }
	}

	/// <summary>A valuation setup's stored key.</summary>
	public interface IValuationSetupBase : IComponent
	{
		int ValuationSetupKey { get; set; }
	}

	/// <summary>How a valuation is worked out from a building area.</summary>
	public interface IValuationSetup : IValuationSetupBase
	{
		double Multiplier { get; }
		IValuationModifier ValuationModifier { get; }
		Result ValidateValuationSetup();
	}

	/// <summary>A factor applied to valuations.</summary>
	public interface IValuationModifier : IComponent
	{
		double ValuationModifier { get; }
		Result Load();
	}

	/// <summary>The capacity in which one application relates to another.</summary>
	public interface IRelationCapacity : IComponentCode { }

	/// <summary>The status of a site of an application.</summary>
	public interface ISiteStatus : IComponentCode
	{
		Result Clear();
	}

	/// <summary>How a site relates to an application.</summary>
	public interface ISiteRelationship : IComponentCode
	{
		Result Clear();
	}

	/// <summary>The two applications a related-application link joins.</summary>
	public interface IApplicationRelatedLinkBase : IComponent
	{
		IApplication Application1 { get; }
		IApplication Application2 { get; }
	}

	/// <summary>A link between two related applications.</summary>
	public interface IApplicationRelatedLink : IApplicationRelatedLinkBase
	{
		Result Load();
		Result Clear();
		Result SetRelatedRecord();
		Result AddLink();
		Result UpdateLink();
		Result DeleteLink();
	}

	/// <summary>The links of an application, as the first or as the second one.</summary>
	public interface IApplicationRelatedLinkCollection : IComponentCollection
	{
		int Application1 { set; }
		int Application2 { set; }
	}

	/// <summary>An account change log's stored key.</summary>
	public interface IApplicationAccountChangeLogBase : IComponent
	{
		int ApplicationAccountChangeLogKey { get; set; }
	}

	/// <summary>A change of an application's billing account.</summary>
	public interface IApplicationAccountChangeLog : IApplicationAccountChangeLogBase
	{
		ICommonApplication Application { set; }
		bool WereTransactionsTransferred { get; set; }
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		int FromBillingAccountKey { get; set; }
		int ToBillingAccountKey { get; set; }
		string Comments { get; set; }
	}

	/// <summary>A template setup stored in CDR.TMPLSETUP.</summary>
	[Serializable]
	public class TemplateSetup : CdrRecord, ITemplateSetup
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "TMPLSETUP", "Welririx.CDR.TemplateSetup", false,
			"*CDRPRODFAM I CDRProductFamily, CASHBDGT V CashBudgetNumber, AUTOCONFIRMFLAG V IsAutomaticConfirmationOn, SHOWASSETFLAG V ShowAsset, " +
			"IRFAILLOGTYPE V ProjIRAutoAssignFailedLogType, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public new CDRProductFamily PrimaryKey { get { return CDRProductFamily; } set { CDRProductFamily = value; } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public IBudgetNumber CashBudgetNumber { get { return Link<IBudgetNumber>("Welririx.CDR.BudgetNumber", "CashBudgetNumber", "CASHBDGT", "CODE"); } }
		public bool IsAutomaticConfirmationOn { get { return Flag("AUTOCONFIRMFLAG"); } }
		public bool ShowAsset { get { return Flag("SHOWASSETFLAG"); } }
		/// <summary>The project log type for failed automatic inspector assignments.</summary>
		public IComponentCode ProjIRAutoAssignFailedLogType { get { return Link<IComponentCode>("Welririx.CDR.Project.LogType", "ProjIRAutoAssignFailedLogType", "IRFAILLOGTYPE", "CODE"); } }
	}

	/// <summary>A valuation setup stored in CDR.APSUVLTN.</summary>
	[Serializable]
	public class ValuationSetup : CdrRecord, IValuationSetup
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APSUVLTN", "Welririx.CDR.ValuationSetup", true,
			"*SUVLTNKEY I ValuationSetupKey, CODE V Code, DESCRIPT V Description, MULTIPLIER F Multiplier, " +
			"VLTNMODKEY I ValuationModifier CDR.ValuationModifierCode:VLTNMODKEY, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ValuationSetupKey { get { return Get<int>("SUVLTNKEY"); } set { Set("SUVLTNKEY", value); } }
		public double Multiplier { get { return Get<double>("MULTIPLIER"); } }
		public IValuationModifier ValuationModifier { get { return Link<IValuationModifier>("Welririx.CDR.ValuationModifierCode", "ValuationModifier", "VLTNMODKEY", "VLTNMODKEY"); } }

		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateToday(), eff = Get<DateTime>("EFFDATE"), exp = Get<DateTime>("EXPDATE");
				return (exp == NullDefault.DateTimeDefault || exp.Date >= today) && (eff == NullDefault.DateTimeDefault || eff.Date <= today);
			}
		}

		/// <summary>A setup can value when it is stored, in effect and has a multiplier.</summary>
		public Result ValidateValuationSetup()
		{
			Result r = ValuationSetupKey > 1 ? LoadByKey() : new Result(3600031, ResultSeverity.Error, LoadLocalString("ValuationSetup_ErrorNone"));
			if (r.IsSuccess && !IsEffective) r = new Result(3600032, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ValuationSetup"));
			if (r.IsSuccess && Multiplier <= 0) r = new Result(3600033, ResultSeverity.Error, LoadLocalString("ValuationSetup_ErrorNoMultiplier"));
			return r;
		}
	}

	/// <summary>A valuation modifier stored in CDR.VLTNMODIFIER.</summary>
	[Serializable]
	public class ValuationModifierCode : CdrRecord, IValuationModifier
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "VLTNMODIFIER", "Welririx.CDR.ValuationModifierCode", true,
			"*VLTNMODKEY I ValuationModifierKey, CODE V Code, DESCRIPT V Description, VLTNMODIFIER F ValuationModifier, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public double ValuationModifier { get { return Get<double>("VLTNMODIFIER"); } }
	}

	/// <summary>A relation capacity stored in CDR.RELATIONCAPACITY.</summary>
	[Serializable]
	public class RelationCapacity : CodeRecord, IRelationCapacity
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "RELATIONCAPACITY", "Welririx.CDR.RelationCapacity", true,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>A site status stored in CDR.SITESTATUS.</summary>
	[Serializable]
	public class SiteStatus : CodeRecord, ISiteStatus
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "SITESTATUS", "Welririx.CDR.SiteStatus", true,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>A site relationship stored in CDR.SITERELATIONSHIP.</summary>
	[Serializable]
	public class SiteRelationship : CodeRecord, ISiteRelationship
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "SITERELATIONSHIP", "Welririx.CDR.SiteRelationship", true,
			"*CODE V Code, DESCRIPT V Description, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>A related-application link stored in CDR.APRELATEDLINK, with each side's product and product key.</summary>
	[Serializable]
	public class ApplicationRelatedLink : CdrRecord, IApplicationRelatedLink
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APRELATEDLINK", "Welririx.CDR.ApplicationRelatedLink", true,
			"*APRELLINKKEY I ApplicationRelatedLinkKey, APKEY1 I Application1 CDR.Application:APKEY, APKEY2 I Application2 CDR.Application:APKEY, " +
			"CDRPRODFAM1 I CDRProductFamily1, CDRPRODFAMAPKEY1 I CDRProductFamilyApplicationKey1, " +
			"CDRPRODFAM2 I CDRProductFamily2, CDRPRODFAMAPKEY2 I CDRProductFamilyApplicationKey2, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IApplication Application1 { get { return Link<IApplication>("Welririx.CDR.Application", "Application1", "APKEY1", "APKEY"); } }
		public IApplication Application2 { get { return Link<IApplication>("Welririx.CDR.Application", "Application2", "APKEY2", "APKEY"); } }

		public new Result Clear() { base.Clear(); return Result.Success; }

		/// <summary>Loads the link of the two applications, in this order; none is a success that found no data.</summary>
		public override Result Load()
		{
			return LoadWhere("APKEY1", Application1.ApplicationKey, "APKEY2", Application2.ApplicationKey);
		}

		/// <summary>Copies each application's product and product key onto the link.</summary>
		public Result SetRelatedRecord()
		{
			IApplication a1 = Application1, a2 = Application2;
			Set("CDRPRODFAM1", (int)a1.CDRProductFamily); Set("CDRPRODFAMAPKEY1", a1.CDRProductFamilyApplicationKey);
			Set("CDRPRODFAM2", (int)a2.CDRProductFamily); Set("CDRPRODFAMAPKEY2", a2.CDRProductFamilyApplicationKey);
			return Result.Success;
		}

		/// <summary>Stores a new link; both applications must be stored.</summary>
		public Result AddLink()
		{
			if (Application1.ApplicationKey <= 1 || Application2.ApplicationKey <= 1)
				return new Result(3600034, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Application", "ApplicationRelatedLink"));
			return Add();
		}

		/// <summary>Stores the link with the applications now set on it.</summary>
		public Result UpdateLink() { _ = Application1; _ = Application2; return Update(); }
		public Result DeleteLink() { return Delete(); }
	}

	/// <summary>Related-application links selected by either application.</summary>
	[Serializable]
	public class ApplicationRelatedLinkCollection : RecordCollection, IApplicationRelatedLinkCollection
	{
		protected override SchemaTable Table { get { SchemaTable t; ApplicationRelatedLink.GetSchemaTable(out t); return t; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.ApplicationRelatedLink"; } }

		public int Application1 { set { Set("APKEY1", value); } }
		public int Application2 { set { Set("APKEY2", value); } }

		/// <summary>Drops the links and the application the next Load selects by.</summary>
		public override Result Clear() { Set("APKEY1", 0); Set("APKEY2", 0); return base.Clear(); }
	}

	/// <summary>A billing account change stored in CDR.APBILLACCTCHNGLOG.</summary>
	[Serializable]
	public class ApplicationAccountChangeLog : CdrRecord, IApplicationAccountChangeLog
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APBILLACCTCHNGLOG", "Welririx.CDR.ApplicationAccountChangeLog", true,
			"*APBILLACCTCHNGLOGKEY I ApplicationAccountChangeLogKey, APKEY I Application CDR.Application:APKEY, TRANSFERTYPE I AccountChangeTransferType, " +
			"TRANSFERREDFLAG V WereTransactionsTransferred, FROMACCTKEY I FromBillingAccountKey, TOACCTKEY I ToBillingAccountKey, COMMENTS V Comments, " +
			"ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ApplicationAccountChangeLogKey { get { return Get<int>("APBILLACCTCHNGLOGKEY"); } set { Set("APBILLACCTCHNGLOGKEY", value); } }
		/// <summary>The product's application whose common application changed account.</summary>
		public ICommonApplication Application { set { Set("APKEY", value == null ? 0 : value.Application.ApplicationKey); } }
		public bool WereTransactionsTransferred { get { return Flag("TRANSFERREDFLAG"); } set { Flag("TRANSFERREDFLAG", value); } }
		public BillingAccountChangeTransferType AccountChangeTransferType { get { return (BillingAccountChangeTransferType)Get<int>("TRANSFERTYPE"); } set { Set("TRANSFERTYPE", (int)value); } }
		public int FromBillingAccountKey { get { return Get<int>("FROMACCTKEY"); } set { Set("FROMACCTKEY", value); } }
		public int ToBillingAccountKey { get { return Get<int>("TOACCTKEY"); } set { Set("TOACCTKEY", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
	}
}
