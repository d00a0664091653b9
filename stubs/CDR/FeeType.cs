// Stand-in for the fee type library of the common CDR module (Welririx.CDR.FeeType, its versions,
// budget numbers, rate codes and the link of a fee type to its billing line item setup): the fee
// types of CDR.FEETYPE with their dated versions in CDR.FEETYPEVER, which carry the value, quantity,
// minimum balance and fee amount limits a fee is worked out from.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>A fee type's stored key.</summary>
	public interface IFeeTypeBase : IComponent
	{
		int FeeTypeKey { get; set; }
	}

	/// <summary>A library fee type as callers see it.</summary>
	public interface IFeeType : IFeeTypeBase
	{
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		IComponentCode FeeGroup { get; }
		ApplicationFeeType FeeClass { get; }
		CDRProductFamily CDRProductFamily { get; set; }
		short CalculationOrder { get; }
		short PaymentOrder { get; }
		int PaymentMethodFlag { get; }
		bool IsSurcharge { get; }
		bool IsRefundable { get; }
		bool IsWaivable { get; }
		bool UseInJobEstimation { get; }
		bool AutoPayFee { get; }
		bool IsCashMethodAllowed { get; set; }
		bool IsCheckMethodAllowed { get; set; }
		bool IsCreditMethodAllowed { get; set; }
		bool IsDebitMethodAllowed { get; set; }
		bool IsEscrowMethodAllowed { get; set; }
		string DynamicPORTALDescription { get; }
		string Comments { get; }
		string AccountPrefix { get; }
		FeeTypeUsedFor AtCostUsedFor { get; }
		IFeeType InitialDepositFee { get; }
		IBudgetNumber DestinationBudgetNumber { get; }
		IBudgetNumber SourceBudgetNumber { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
		IFeeTypeVersion CurrentFeeTypeVersion { get; }
		Result GetVersion(IFeeRecalc application);
		Result LoadByID();
	}

	/// <summary>A dated version of a fee type: how value, quantity and minimum balance are found.</summary>
	public interface IFeeTypeVersion : IComponent
	{
		CDRFeeValueCalcType ValueCalculationType { get; }
		IEventHandler ValueFormula { get; }
		double Value { get; }
		CDRFeeQuantityCalcType QuantityCalculationType { get; }
		IEventHandler QuantityFormula { get; }
		double Quantity { get; set; }
		CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get; }
		IEventHandler MinimumBalanceFormula { get; }
		decimal MinimumBalance { get; }
		bool UseMinimumFeeAmount { get; }
		decimal MinimumFeeAmount { get; }
		bool UseMaximumFeeAmount { get; }
		decimal MaximumFeeAmount { get; }
		IEventHandler ValueRateTableFormula { get; }
		IRateCode ValueRateCode { get; }
	}

	/// <summary>A budget (ledger) number fees and payments are booked to.</summary>
	public interface IBudgetNumber : IComponent
	{
		int BudgetNumberKey { get; set; }
		string Code { get; set; }
	}

	/// <summary>A rate code of a fee type version's rate table.</summary>
	public interface IRateCode : IComponent { }

	/// <summary>The link of a fee type to the billing line item setup that bills it.</summary>
	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		Welririx.Billing.ILineItemSetup LineItemSetup { get; }
		Result Load(DBOperativeCollection where);
	}

	/// <summary>A library fee type stored in CDR.FEETYPE.</summary>
	[Serializable]
	public class FeeType : CdrRecord, IFeeType
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "FEETYPE", "Welririx.CDR.FeeType", true,
			"*FEETYPEKEY I FeeTypeKey, FEECODE V FeeCode, FEEDESC V FeeDescription, FEEGROUP V FeeGroup, FEECLASS I FeeClass, CDRPRODFAM I CDRProductFamily, " +
			"CALCORDER S CalculationOrder, PAYORDER S PaymentOrder, PAYMETHODFLAG I PaymentMethodFlag, SURCHARGEFLAG V IsSurcharge, REFUNDFLAG V IsRefundable, " +
			"WAIVABLEFLAG V IsWaivable, JOBESTFLAG V UseInJobEstimation, AUTOPAYFLAG V AutoPayFee, DYNPORTALDESC V DynamicPORTALDescription, COMMENTS V Comments, " +
			"ACCTPREFIX V AccountPrefix, ATCOSTUSEDFOR I AtCostUsedFor, INITDEPFEETYPEKEY I InitialDepositFee, " +
			"DESTBDGTKEY I DestinationBudgetNumber CDR.BudgetNumber:BUDGETNUMBERKEY, SRCBDGTKEY I SourceBudgetNumber CDR.BudgetNumber:BUDGETNUMBERKEY, " +
			"EFFDATE T EffectiveDate, EXPDATE T ExpireDate, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		/// <summary>Payment method flags of PAYMETHODFLAG.</summary>
		private const int Cash = 1, Check = 2, Credit = 4, Debit = 8, Escrow = 16;

		public FeeType()
		{
			IDColumns.Add(new DBRef("FEETYPE", "FEECODE"));
			IDColumns.Add(new DBRef("FEETYPE", "CDRPRODFAM"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		/// <summary>The database keeps in CDR_Project.PROJFEETYPE.FEEGROUP the group code of each project fee type's
		/// library type (the project's given SQL reads it there); triggers keep it current.</summary>
		public static void CreateDatabaseObjects(Provider p)
		{
			var cols = p.Query("PRAGMA [CDR_Project].table_info(PROJFEETYPE)", null);
			if (cols.Count == 0) return;
			if (!cols.Exists(c => "FEEGROUP".Equals(c["name"]))) p.Execute("ALTER TABLE [CDR_Project].[PROJFEETYPE] ADD COLUMN [FEEGROUP] VARCHAR", null);
			p.Execute("CREATE TEMP TRIGGER IF NOT EXISTS PROJFEETYPE_FEEGROUP AFTER INSERT ON [CDR_Project].[PROJFEETYPE] BEGIN " +
				"UPDATE PROJFEETYPE SET FEEGROUP = (SELECT FEEGROUP FROM [CDR].[FEETYPE] WHERE FEETYPEKEY = NEW.FEETYPEKEY) WHERE APPROJFEETYPEKEY = NEW.APPROJFEETYPEKEY; END", null);
			p.Execute("CREATE TEMP TRIGGER IF NOT EXISTS PROJFEETYPE_FEETYPEKEY AFTER UPDATE OF FEETYPEKEY ON [CDR_Project].[PROJFEETYPE] BEGIN " +
				"UPDATE PROJFEETYPE SET FEEGROUP = (SELECT FEEGROUP FROM [CDR].[FEETYPE] WHERE FEETYPEKEY = NEW.FEETYPEKEY) WHERE APPROJFEETYPEKEY = NEW.APPROJFEETYPEKEY; END", null);
			p.Execute("CREATE TEMP TRIGGER IF NOT EXISTS FEETYPE_FEEGROUP AFTER UPDATE OF FEEGROUP ON [CDR].[FEETYPE] BEGIN " +
				"UPDATE PROJFEETYPE SET FEEGROUP = NEW.FEEGROUP WHERE FEETYPEKEY = NEW.FEETYPEKEY; END", null);
		}

		public int FeeTypeKey { get { return Get<int>("FEETYPEKEY"); } set { Set("FEETYPEKEY", value); } }
		public string FeeCode { get { return Get<string>("FEECODE"); } set { Set("FEECODE", value); } }
		public string FeeDescription { get { return Get<string>("FEEDESC"); } set { Set("FEEDESC", value); } }
		/// <summary>The fee group of this type's group code (the fee groups are the project's code table).</summary>
		public IComponentCode FeeGroup { get { return Link<IComponentCode>("Welririx.CDR.Project.FeeGroup", "FeeGroup", "FEEGROUP", "CODE"); } }
		public ApplicationFeeType FeeClass { get { return (ApplicationFeeType)Get<int>("FEECLASS"); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public short CalculationOrder { get { return Get<short>("CALCORDER"); } }
		public short PaymentOrder { get { return Get<short>("PAYORDER"); } }
		public int PaymentMethodFlag { get { return Get<int>("PAYMETHODFLAG"); } }
		public bool IsSurcharge { get { return Flag("SURCHARGEFLAG"); } }
		public bool IsRefundable { get { return Flag("REFUNDFLAG"); } }
		public bool IsWaivable { get { return Flag("WAIVABLEFLAG"); } }
		public bool UseInJobEstimation { get { return Flag("JOBESTFLAG"); } }
		public bool AutoPayFee { get { return Flag("AUTOPAYFLAG"); } }
		public bool IsCashMethodAllowed { get { return Method(Cash); } set { Method(Cash, value); } }
		public bool IsCheckMethodAllowed { get { return Method(Check); } set { Method(Check, value); } }
		public bool IsCreditMethodAllowed { get { return Method(Credit); } set { Method(Credit, value); } }
		public bool IsDebitMethodAllowed { get { return Method(Debit); } set { Method(Debit, value); } }
		public bool IsEscrowMethodAllowed { get { return Method(Escrow); } set { Method(Escrow, value); } }
		public string DynamicPORTALDescription { get { return Get<string>("DYNPORTALDESC"); } }
		public string Comments { get { return Get<string>("COMMENTS"); } }
		public string AccountPrefix { get { return Get<string>("ACCTPREFIX"); } }
		public FeeTypeUsedFor AtCostUsedFor { get { return (FeeTypeUsedFor)Get<int>("ATCOSTUSEDFOR"); } }
		public IFeeType InitialDepositFee { get { return Link<IFeeType>("Welririx.CDR.FeeType", "InitialDepositFee", "INITDEPFEETYPEKEY", "FEETYPEKEY"); } }
		public IBudgetNumber DestinationBudgetNumber { get { return Link<IBudgetNumber>("Welririx.CDR.BudgetNumber", "DestinationBudgetNumber", "DESTBDGTKEY", "BUDGETNUMBERKEY"); } }
		public IBudgetNumber SourceBudgetNumber { get { return Link<IBudgetNumber>("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBDGTKEY", "BUDGETNUMBERKEY"); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } }

		private bool Method(int flag) { return (PaymentMethodFlag & flag) != 0; }
		private void Method(int flag, bool allowed) { Set("PAYMETHODFLAG", allowed ? PaymentMethodFlag | flag : PaymentMethodFlag & ~flag); }

		/// <summary>The version found by the last GetVersion.</summary>
		public IFeeTypeVersion CurrentFeeTypeVersion { get; private set; }

		/// <summary>Finds the version in effect today for this type's product family (a version for no family
		/// serves every family); none found is a success that found no data.</summary>
		public Result GetVersion(IFeeRecalc application)
		{
			CurrentFeeTypeVersion = null;
			SchemaTable vt;
			FeeTypeVersion.GetSchemaTable(out vt);
			Provider.EnsureTable(vt);
			var rows = Provider.Query("SELECT FEETYPEVERKEY FROM " + vt.QualifiedName +
				" WHERE FEETYPEKEY = @k AND (CDRPRODFAM = @f OR IFNULL(CDRPRODFAM, 0) = 0)" +
				" AND (EFFDATE IS NULL OR EFFDATE <= @now) AND (EXPDATE IS NULL OR EXPDATE >= @now)" +
				" ORDER BY CASE WHEN CDRPRODFAM = @f THEN 0 ELSE 1 END, EFFDATE DESC",
				new List<DBParameter> { new DBParameter("@k", FeeTypeKey), new DBParameter("@f", (int)CDRProductFamily), new DBParameter("@now", ServerApplication.GetDateNow()) });
			if (rows.Count == 0) return Result.NoDataFound;
			FeeTypeVersion v = (FeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", this, UserInfo);
			v.PrimaryKey = Convert.ToInt32(rows[0]["FEETYPEVERKEY"]);
			Result r = v.LoadByKey();
			if (r.IsSuccess) CurrentFeeTypeVersion = v;
			return r;
		}
	}

	/// <summary>A fee type version stored in CDR.FEETYPEVER.</summary>
	[Serializable]
	public class FeeTypeVersion : CdrRecord, IFeeTypeVersion
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "FEETYPEVER", "Welririx.CDR.FeeTypeVersion", true,
			"*FEETYPEVERKEY I FeeTypeVersionKey, FEETYPEKEY I FeeType CDR.FeeType:FEETYPEKEY, CDRPRODFAM I CDRProductFamily, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, " +
			"VALUECALCTYPE I ValueCalculationType, VALUE F Value, VALUEFRMLA I ValueFormula, QTYCALCTYPE I QuantityCalculationType, QUANTITY F Quantity, " +
			"QTYFRMLA I QuantityFormula, MINBALCALCTYPE I MinimumBalanceCalculationType, MINBAL N MinimumBalance, MINBALFRMLA I MinimumBalanceFormula, " +
			"USEMINFEEFLAG V UseMinimumFeeAmount, MINFEEAMT N MinimumFeeAmount, USEMAXFEEFLAG V UseMaximumFeeAmount, MAXFEEAMT N MaximumFeeAmount, " +
			"VALRATETBLFRMLA I ValueRateTableFormula, VALRATECODEKEY I ValueRateCode, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		private const string Handler = "Welririx.Core.EventHandler";

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public CDRFeeValueCalcType ValueCalculationType { get { return (CDRFeeValueCalcType)Get<int>("VALUECALCTYPE"); } }
		public IEventHandler ValueFormula { get { return Link<IEventHandler>(Handler, "ValueFormula", "VALUEFRMLA", "HANDLERKEY"); } }
		public double Value { get { return Get<double>("VALUE"); } }
		public CDRFeeQuantityCalcType QuantityCalculationType { get { return (CDRFeeQuantityCalcType)Get<int>("QTYCALCTYPE"); } }
		public IEventHandler QuantityFormula { get { return Link<IEventHandler>(Handler, "QuantityFormula", "QTYFRMLA", "HANDLERKEY"); } }
		public double Quantity { get { return Get<double>("QUANTITY"); } set { Set("QUANTITY", value); } }
		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get { return (CDRFeeMinBalanceCalcType)Get<int>("MINBALCALCTYPE"); } }
		public IEventHandler MinimumBalanceFormula { get { return Link<IEventHandler>(Handler, "MinimumBalanceFormula", "MINBALFRMLA", "HANDLERKEY"); } }
		public decimal MinimumBalance { get { return Get<decimal>("MINBAL"); } }
		public bool UseMinimumFeeAmount { get { return Flag("USEMINFEEFLAG"); } }
		public decimal MinimumFeeAmount { get { return Get<decimal>("MINFEEAMT"); } }
		public bool UseMaximumFeeAmount { get { return Flag("USEMAXFEEFLAG"); } }
		public decimal MaximumFeeAmount { get { return Get<decimal>("MAXFEEAMT"); } }
		public IEventHandler ValueRateTableFormula { get { return Link<IEventHandler>(Handler, "ValueRateTableFormula", "VALRATETBLFRMLA", "HANDLERKEY"); } }
		public IRateCode ValueRateCode { get { return Link<IRateCode>("Welririx.CDR.RateCode", "ValueRateCode", "VALRATECODEKEY", "RATECODEKEY"); } }
	}

	/// <summary>A budget number stored in CDR.BUDGETNUMBER.</summary>
	[Serializable]
	public class BudgetNumber : CdrRecord, IBudgetNumber
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "BUDGETNUMBER", "Welririx.CDR.BudgetNumber", true,
			"*BUDGETNUMBERKEY I BudgetNumberKey, CODE V Code, DESCRIPT V Description, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int BudgetNumberKey { get { return Get<int>("BUDGETNUMBERKEY"); } set { Set("BUDGETNUMBERKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
	}

	/// <summary>A rate code stored in CDR.RATECODE.</summary>
	[Serializable]
	public class RateCode : CdrRecord, IRateCode
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "RATECODE", "Welririx.CDR.RateCode", true,
			"*RATECODEKEY I RateCodeKey, CODE V Code, DESCRIPT V Description, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
	}

	/// <summary>The link of a fee type of a product to its billing line item setup, stored in CDR.FEETYPELISLINK.</summary>
	[Serializable]
	public class FeeTypeLineItemSetupLink : CdrRecord, IFeeTypeLineItemSetupLink
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "FEETYPELISLINK", "Welririx.CDR.FeeTypeLineItemSetupLink", true,
			"*FTLISLINKKEY I FeeTypeLineItemSetupLinkKey, FEETYPEKEY I FeeType, CDRPRODFAM I CDRProductFamily, " +
			"LISETUPKEY I LineItemSetup Billing.LineItemSetup:LINEITEMSETUPKEY, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int FeeType { get { return Get<int>("FEETYPEKEY"); } set { Set("FEETYPEKEY", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public Welririx.Billing.ILineItemSetup LineItemSetup { get { return Link<Welririx.Billing.ILineItemSetup>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LISETUPKEY", "LINEITEMSETUPKEY"); } }
	}
}
