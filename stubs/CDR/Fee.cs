// Stand-in for the fees of the common CDR module (Welririx.CDR.Fee, FeeCollection, IFeeRecalc): an
// application fee stored in CDR.APFEE. Its amount is worked out from the fee type version the
// application's fee type gives (value times quantity, a formula quantity run through the event
// handler with the application, the version's minimum and maximum fee amounts), and its paid amount
// and status follow the payments posted to it.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>The application a fee is worked out for: it answers for its own fee types.</summary>
	public interface IFeeRecalc
	{
		Result GetFeeQuantity(out double dQty, int nFeeTypeKey);
		Result GetFeeValue(out decimal dValue, int nFeeTypeKey);
		Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey);
		Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey);
	}

	/// <summary>A fee's stored key and amount.</summary>
	public interface IFeeBase : IComponent
	{
		int ApplicationFeeKey { get; set; }
		decimal TotalAmount { get; set; }
	}

	/// <summary>An application fee as callers see it.</summary>
	public interface IFee : IFeeBase
	{
		IApplication Application { get; set; }
		int FeeType { get; set; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		FeeStatus FeeStatus { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		double Quantity { get; set; }
		decimal Value { get; }
		decimal TotalPaidAmount { get; }
		decimal TotalUnpaidAmount { get; }
		decimal TotalDepositAmount { get; }
		decimal PayingAmount { get; set; }
		int CalculationOrder { get; set; }
		int PaymentOrder { get; set; }
		int Bill { get; set; }
		bool IsSurchargeFee { get; set; }
		bool IsRefundable { get; set; }
		bool IsWaivable { get; set; }
		bool IsWaived { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsBillLiened { get; set; }
		IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		IBudgetNumber BudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		IFee InitialDepositFee { get; set; }
		IFeeCollection DepositRelatedFees { get; }
		IFee PenaltyAssociatedFee { get; }
		Welririx.Billing.IBillGenerationRun PenaltyRun { get; }
		Welririx.Billing.IBillGenerationRun PenaltyReverseRun { get; }
		string DepositAccountPrefix { get; set; }
		Result Load();
		Result CopyFrom(IComponent source);
		Result SetFeeTypeVersion(IFeeType feeLibraryType, IFeeRecalc application);
		Result CalculateQuantity(IFeeRecalc application);
		Result CalculateValue(IFeeRecalc application);
		Result CalculateTotalAmount(bool bApplyLimits);
		Result CalculateAllFeeAmounts(IFeeRecalc application, bool bApplyLimits);
		Result CalculateAllFeeAmounts(ArrayList feeList, int nLastOrder, IFeeRecalc application, bool bApplyLimits);
		Result ModifyAtCostFee(IFee originalFee);
	}

	/// <summary>Fees of an application, or any fees a caller gathers.</summary>
	public interface IFeeCollection : IComponentCollection, Welririx.Core.Data.Paging.IPager
	{
		new Result Add(IComponent fee);
		Result Load(DBOperativeCollection where);
		void FindByKey(int nApplicationFeeKey, ref IComponent found);
	}

	/// <summary>An application fee stored in CDR.APFEE.</summary>
	[Serializable]
	public class Fee : CdrRecord, IFee
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APFEE", "Welririx.CDR.Fee", true,
			"*APFEEKEY I ApplicationFeeKey, APKEY I Application CDR.Application:APKEY, APFEETYPEKEY I FeeType, FEETYPEVERKEY I FeeTypeVersion, " +
			"FEECODE V FeeCode, FEEDESC V FeeDescription, FEESTATUS V FeeStatus, CDRPRODFAM I CDRProductFamily, QUANTITY F Quantity, VALUE N Value, " +
			"TOTALAMT N TotalAmount, PAIDAMT N TotalPaidAmount, CALCORDER I CalculationOrder, PAYORDER I PaymentOrder, BILL I Bill, " +
			"SURCHARGEFLAG V IsSurchargeFee, REFUNDFLAG V IsRefundable, WAIVABLEFLAG V IsWaivable, WAIVEDFLAG V IsWaived, HIDDENFLAG V IsHiddenInApplication, " +
			"COMPGENFLAG V IsComputerGenerated, BILLLIENEDFLAG V IsBillLiened, APPLBY V AppliedBy, APPLDTTM T AppliedDateTime, " +
			"BDGTKEY I BudgetNumber CDR.BudgetNumber:BUDGETNUMBERKEY, SRCBDGTKEY I SourceBudgetNumber CDR.BudgetNumber:BUDGETNUMBERKEY, " +
			"INITDEPFEEKEY I InitialDepositFee, PENALTYFEEKEY I PenaltyAssociatedFee, PENALTYRUNNO I PenaltyRun, PENALTYREVRUNNO I PenaltyReverseRun, " +
			"ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		private const string FeeMoniker = "Welririx.CDR.Fee";

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ApplicationFeeKey { get { return Get<int>("APFEEKEY"); } set { Set("APFEEKEY", value); } }
		public IApplication Application { get { return Link<IApplication>("Welririx.CDR.Application", "Application", "APKEY", "APKEY"); } set { SetChildRecord("Welririx.CDR.Application", "Application", "APKEY", "APKEY", value); } }
		public int FeeType { get { return Get<int>("APFEETYPEKEY"); } set { Set("APFEETYPEKEY", value); } }
		public string FeeCode { get { return Get<string>("FEECODE"); } set { Set("FEECODE", value); } }
		public string FeeDescription { get { return Get<string>("FEEDESC"); } set { Set("FEEDESC", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public double Quantity { get { return Get<double>("QUANTITY"); } set { Set("QUANTITY", value); } }
		public decimal Value { get { return Get<decimal>("VALUE"); } }
		public decimal TotalAmount { get { return Get<decimal>("TOTALAMT"); } set { Set("TOTALAMT", value); } }
		public decimal TotalPaidAmount { get { return Get<decimal>("PAIDAMT"); } }
		public int CalculationOrder { get { return Get<int>("CALCORDER"); } set { Set("CALCORDER", value); } }
		public int PaymentOrder { get { return Get<int>("PAYORDER"); } set { Set("PAYORDER", value); } }
		public int Bill { get { return Get<int>("BILL"); } set { Set("BILL", value); } }
		public bool IsSurchargeFee { get { return Flag("SURCHARGEFLAG"); } set { Flag("SURCHARGEFLAG", value); } }
		public bool IsRefundable { get { return Flag("REFUNDFLAG"); } set { Flag("REFUNDFLAG", value); } }
		public bool IsWaivable { get { return Flag("WAIVABLEFLAG"); } set { Flag("WAIVABLEFLAG", value); } }
		public bool IsWaived { get { return Flag("WAIVEDFLAG"); } set { Flag("WAIVEDFLAG", value); } }
		public bool IsHiddenInApplication { get { return Flag("HIDDENFLAG"); } set { Flag("HIDDENFLAG", value); } }
		public bool IsComputerGenerated { get { return Flag("COMPGENFLAG"); } set { Flag("COMPGENFLAG", value); } }
		public bool IsBillLiened { get { return Flag("BILLLIENEDFLAG"); } set { Flag("BILLLIENEDFLAG", value); } }
		public IEmployee AppliedBy { get { return Link<IEmployee>("Welririx.Resources.Employee", "AppliedBy", "APPLBY", "EMPID"); } set { SetChildRecord("Welririx.Resources.Employee", "AppliedBy", "APPLBY", "EMPID", value); } }
		public DateTime AppliedDateTime { get { return Get<DateTime>("APPLDTTM"); } set { Set("APPLDTTM", value); } }
		public IBudgetNumber BudgetNumber { get { return Link<IBudgetNumber>("Welririx.CDR.BudgetNumber", "BudgetNumber", "BDGTKEY", "BUDGETNUMBERKEY"); } set { SetChildRecord("Welririx.CDR.BudgetNumber", "BudgetNumber", "BDGTKEY", "BUDGETNUMBERKEY", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Link<IBudgetNumber>("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBDGTKEY", "BUDGETNUMBERKEY"); } set { SetChildRecord("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBDGTKEY", "BUDGETNUMBERKEY", value); } }
		public IFee InitialDepositFee { get { return Link<IFee>(FeeMoniker, "InitialDepositFee", "INITDEPFEEKEY", "APFEEKEY"); } set { SetChildRecord(FeeMoniker, "InitialDepositFee", "INITDEPFEEKEY", "APFEEKEY", value); } }
		public IFee PenaltyAssociatedFee { get { return Link<IFee>(FeeMoniker, "PenaltyAssociatedFee", "PENALTYFEEKEY", "APFEEKEY"); } }
		public Welririx.Billing.IBillGenerationRun PenaltyRun { get { return new Welririx.Billing.BillGenerationRun(this, "PENALTYRUNNO"); } }
		public Welririx.Billing.IBillGenerationRun PenaltyReverseRun { get { return new Welririx.Billing.BillGenerationRun(this, "PENALTYREVRUNNO"); } }

		/// <summary>The account prefix of a deposit, as its fee type gives it (not stored).</summary>
		public string DepositAccountPrefix { get; set; }
		/// <summary>The amount a caller is about to pay on this fee (not stored).</summary>
		public decimal PayingAmount { get; set; }

		public FeeStatus FeeStatus
		{
			get { string s = Get<string>("FEESTATUS"); return string.IsNullOrEmpty(s) ? FeeStatus.None : (FeeStatus)s[0]; }
			set { Set("FEESTATUS", value == FeeStatus.None ? "" : ((char)value).ToString()); }
		}

		/// <summary>What is still owed: nothing on a waived or deleted fee.</summary>
		public decimal TotalUnpaidAmount
		{
			get { return IsWaived || FeeStatus == FeeStatus.Deleted ? 0m : Math.Max(0m, TotalAmount - TotalPaidAmount); }
		}

		/// <summary>What was paid into a deposit fee.</summary>
		public decimal TotalDepositAmount { get { return TotalPaidAmount; } }

		/// <summary>The fees drawing on this deposit fee.</summary>
		public IFeeCollection DepositRelatedFees
		{
			get
			{
				FeeCollection c = Collection<FeeCollection>("Welririx.CDR.FeeCollection", "DepositRelatedFees", "INITDEPFEEKEY");
				if (!c.IsLoaded) c.Load();
				return c;
			}
		}

		/// <summary>Records a payment of AMOUNT on this fee (a negative amount takes one back) and sets its status; a queued
		/// fee with nothing paid stays queued.</summary>
		internal void ApplyPayment(decimal amount)
		{
			Set("PAIDAMT", TotalPaidAmount + amount);
			if (FeeStatus == FeeStatus.Waived || FeeStatus == FeeStatus.Deleted) return;
			if (TotalPaidAmount > 0m && TotalPaidAmount >= TotalAmount) FeeStatus = FeeStatus.Paid;
			else if (TotalPaidAmount > 0m) FeeStatus = FeeStatus.PartiallyPaid;
			else if (FeeStatus != FeeStatus.Queued) FeeStatus = FeeStatus.Unpaid;
		}

		public Result CopyFrom(IComponent source)
		{
			Component c = source as Component;
			if (c == null) return new Result(3600001, ResultSeverity.Error, LoadLocalString("Fee_ErrorNotAFee"));
			foreach (SchemaColumn col in s_table.Columns) Set(col.Name, c.GetDataValue(col.Name));
			IFee f = source as IFee;
			if (f != null) { PayingAmount = f.PayingAmount; DepositAccountPrefix = f.DepositAccountPrefix; }
			return Result.Success;
		}

		/// <summary>The fee type version this fee is worked out from (the library type's current one once set).</summary>
		private IFeeTypeVersion Version
		{
			get { return Get<int>("FEETYPEVERKEY") > 1 ? Link<IFeeTypeVersion>("Welririx.CDR.FeeTypeVersion", "Version", "FEETYPEVERKEY", "FEETYPEVERKEY") : null; }
		}

		/// <summary>Takes the fee type's version current for this fee's product; none found is a success that found no data.</summary>
		public Result SetFeeTypeVersion(IFeeType feeLibraryType, IFeeRecalc application)
		{
			if (feeLibraryType == null) return Result.NoDataFound;
			feeLibraryType.CDRProductFamily = CDRProductFamily;
			Result r = feeLibraryType.GetVersion(application);
			IFeeTypeVersion v = feeLibraryType.CurrentFeeTypeVersion;
			if (!r.IsSuccess || v == null) return r.IsSuccess ? Result.NoDataFound : r;
			SetChildRecord("Welririx.CDR.FeeTypeVersion", "Version", "FEETYPEVERKEY", "FEETYPEVERKEY", v);
			return r;
		}

		/// <summary>The quantity: the version's formula run with the application, else its flat quantity.</summary>
		public Result CalculateQuantity(IFeeRecalc application)
		{
			IFeeTypeVersion v = Version;
			if (v == null) return Result.Success;
			if (v.QuantityCalculationType == CDRFeeQuantityCalcType.Formula)
			{
				object o;
				Result r = ServerApplication.InvokeSpecificEvent(v.QuantityFormula.HandlerKey, UserInfo, out o, application);
				if (r.IsSuccess && o != null) Quantity = Convert.ToDouble(o, System.Globalization.CultureInfo.InvariantCulture);
				return r;
			}
			Quantity = v.Quantity;
			return Result.Success;
		}

		/// <summary>The value per unit the version gives.</summary>
		public Result CalculateValue(IFeeRecalc application)
		{
			IFeeTypeVersion v = Version;
			if (v != null) Set("VALUE", (decimal)v.Value);
			return Result.Success;
		}

		/// <summary>Total = value x quantity to the cent; with limits, within the version's minimum and maximum fee amounts.</summary>
		public Result CalculateTotalAmount(bool bApplyLimits)
		{
			decimal total = Math.Round(Value * (decimal)Quantity, 2, MidpointRounding.AwayFromZero);
			IFeeTypeVersion v = bApplyLimits ? Version : null;
			if (v != null && v.UseMinimumFeeAmount && total < v.MinimumFeeAmount) total = v.MinimumFeeAmount;
			if (v != null && v.UseMaximumFeeAmount && total > v.MaximumFeeAmount) total = v.MaximumFeeAmount;
			TotalAmount = total;
			return Result.Success;
		}

		public Result CalculateAllFeeAmounts(IFeeRecalc application, bool bApplyLimits)
		{
			Result r = CalculateQuantity(application);
			if (r.IsSuccess) r += CalculateValue(application);
			if (r.IsSuccess) r += CalculateTotalAmount(bApplyLimits);
			return r;
		}

		/// <summary>As above; a surcharge's quantity is the total of the fees of FEELIST below its calculation order
		/// (at its own order too once NLASTORDER has moved past it), surcharges aside.</summary>
		public Result CalculateAllFeeAmounts(ArrayList feeList, int nLastOrder, IFeeRecalc application, bool bApplyLimits)
		{
			if (!IsSurchargeFee || feeList == null) return CalculateAllFeeAmounts(application, bApplyLimits);
			decimal basis = 0m;
			foreach (object o in feeList)
			{
				IFee f = o as IFee;
				if (f != null && !f.IsSurchargeFee && (f.CalculationOrder < CalculationOrder || (f.CalculationOrder == CalculationOrder && nLastOrder == CalculationOrder)))
					basis += f.TotalAmount;
			}
			Quantity = (double)basis;
			Result r = CalculateValue(application);
			if (r.IsSuccess) r += CalculateTotalAmount(bApplyLimits);
			return r;
		}

		/// <summary>Stores this copy's quantity, value, total and state over ORIGINALFEE, the at-cost fee it was read from.</summary>
		public Result ModifyAtCostFee(IFee originalFee)
		{
			if (originalFee == null || originalFee.ApplicationFeeKey != ApplicationFeeKey)
				return new Result(3600002, ResultSeverity.Error, LoadLocalString("Fee_ErrorNotTheSameFee", Convert.ToString(ApplicationFeeKey)));
			if (TotalPaidAmount >= TotalAmount && TotalPaidAmount > 0m && FeeStatus != FeeStatus.Waived) FeeStatus = FeeStatus.Paid;
			else if (FeeStatus == FeeStatus.Paid) FeeStatus = TotalPaidAmount > 0m ? FeeStatus.PartiallyPaid : FeeStatus.Unpaid;
			return Update();
		}
	}

	/// <summary>Fees selected by the columns set on the collection (e.g. an application's key).</summary>
	[Serializable]
	public class FeeCollection : RecordCollection, IFeeCollection
	{
		protected override SchemaTable Table { get { SchemaTable t; Fee.GetSchemaTable(out t); return t; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.Fee"; } }

		/// <summary>Keeps the fee; a new fee of a collection of one application's fees is stored for that application.</summary>
		public new Result Add(IComponent fee)
		{
			Result r = Result.Success;
			IFee f = fee as IFee;
			int apKey = Get<int>("APKEY");
			if (f != null && apKey > 1 && f.ApplicationFeeKey <= 1)
			{
				if (f.Application.ApplicationKey <= 1) f.Application.ApplicationKey = apKey;
				r = f.Add();
			}
			if (r.IsSuccess) base.Add(fee);
			return r;
		}

		public void FindByKey(int nApplicationFeeKey, ref IComponent found)
		{
			found = null;
			foreach (IFee f in this) if (f.ApplicationFeeKey == nApplicationFeeKey) { found = f; return; }
		}
	}
}
