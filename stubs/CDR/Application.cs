// Stand-in for the common application of the CDR module (Welririx.CDR.Application, CDR.AP) and the
// common applicant/application interfaces: every product's application has one CDR.AP record that
// holds its fees, payments and billing account. It posts payments to fees (fees in payment order,
// each payment's money while it lasts), works out overpayment and deposit balances from the fee
// transactions, recalculates fees through the application's own fee types (IFeeRecalc), waives,
// refunds and transfers. Billing accounts come from the billing stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>A common application's stored key.</summary>
	public interface IApplicationBase : IComponent
	{
		int ApplicationKey { get; set; }
	}

	/// <summary>The common application of a product's application.</summary>
	public interface IApplication : IApplicationBase
	{
		CDRProductFamily CDRProductFamily { get; set; }
		int CDRProductFamilyApplicationKey { get; set; }
		int Account { get; set; }
		IFeeCollection Fees { get; }
		IComponentCollection FeeTransactions { get; }
		IComponentCollection PlanCopies { get; }
		bool ProcessCollectionsRecursively { get; set; }
		Result Clear();
		bool HasFees();
		Result DeleteAPAssociatedRecords();
		Result CDRPrefix(ICommonApplication application, CDRProductFamily family, out string number);
		Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters);
		Result CheckBeforeChangingBillingAccount();
		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);
		Result ProcessBillingAccountTransfer(int toAccountKey, string reason, BillingAccountChangeTransferType transferType);
		Result GetOverpaymentBalance(ref decimal balance, CDRProductFamily family);
		Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family);
		bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAmount, IFee depositFee, CDRProductFamily family);
		Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal accountBalance, CDRProductFamily family, IFeeRecalc application);
		Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal accountBalance, CDRProductFamily family, IFeeRecalc application);
		Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, CDRProductFamily family, IFeeRecalc application);
		Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee);
		Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc application);
		Result WaiveFees(ArrayList feeKeys, CDRProductFamily family, string comments, bool isHiddenInApplication);
		Result RefundFee(IFee fee, IFeeTransaction refund, IComponent approval);
		Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction payout, IComponent approval);
		Result TransferOverPayments(IApplication toApplication, IFeeTransaction payout, CDRProductFamily family);
		Result ReversePaymentBilling(Welririx.Billing.IPayment payment);
	}

	/// <summary>A product's application as the common module sees it.</summary>
	public interface ICommonApplication
	{
		IApplication Application { get; }
	}

	/// <summary>An applicant of a product's application as the common module sees it.</summary>
	public interface ICommonApplicant
	{
		Welririx.Resources.IContact Contact { get; }
		object PrimaryKey { get; }
		bool IsRespAccountHolder { get; }
		bool CompareApplicant(ICommonApplicant applicant);
	}

	/// <summary>A product's application type as the common module sees it.</summary>
	public interface ICommonApplicationType { }

	/// <summary>What a billing account is looked up by.</summary>
	public class GetActiveBillingAccountParameters
	{
		public int contactKey;
		public int nAddressKey;
		public int nParcelKey;
		public int nPropertyKey;
		public int nAssetKey;
		public int nIdentityKey;
		public string sIdentityCapacity;
		public int nAccoutTypeToLoad;
	}

	/// <summary>A common application stored in CDR.AP.</summary>
	[Serializable]
	public class Application : CdrRecord, IApplication
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "AP", "Welririx.CDR.Application", true,
			"*APKEY I ApplicationKey, CDRPRODFAM I CDRProductFamily, CDRPRODFAMAPKEY I CDRProductFamilyApplicationKey, " +
			"ACCTKEY I Account Billing.Account:ACCTKEY, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		/// <summary>Payment states whose money is held, and the methods that only move a deposit's money.</summary>
		private static readonly int[] Held = { (int)PaymentStatus.Accepted, (int)PaymentStatus.Confirmed, (int)PaymentStatus.Paid };
		private static readonly int[] DepositMethods = { (int)ApplicationPaymentMethod.FeeDeposit, (int)ApplicationPaymentMethod.AccountTransfer };

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int ApplicationKey { get { return Get<int>("APKEY"); } set { Set("APKEY", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily)Get<int>("CDRPRODFAM"); } set { Set("CDRPRODFAM", (int)value); } }
		public int CDRProductFamilyApplicationKey { get { return Get<int>("CDRPRODFAMAPKEY"); } set { Set("CDRPRODFAMAPKEY", value); } }
		public int Account { get { return Get<int>("ACCTKEY"); } set { Set("ACCTKEY", value); } }

		public new Result Clear() { base.Clear(); return Result.Success; }

		/// <summary>The fees of this application, loaded when first asked for.</summary>
		public IFeeCollection Fees
		{
			get
			{
				FeeCollection c = Collection<FeeCollection>("Welririx.CDR.FeeCollection", "Fees", "APKEY");
				if (!c.IsLoaded && ApplicationKey > 1) c.Load();
				return c;
			}
		}

		/// <summary>The fee transactions of this application, loaded when first asked for.</summary>
		public IComponentCollection FeeTransactions
		{
			get
			{
				FeeTransactionCollection c = Collection<FeeTransactionCollection>("Welririx.CDR.FeeTransactionCollection", "FeeTransactions", "APKEY");
				if (!c.IsLoaded && ApplicationKey > 1) c.Load();
				return c;
			}
		}

		/// <summary>The plan copies of this application, loaded when first asked for; with ProcessCollectionsRecursively
		/// the ones added are stored when the application is.</summary>
		public IComponentCollection PlanCopies
		{
			get
			{
				PlanCopyCollection c = Collection<PlanCopyCollection>("Welririx.CDR.PlanCopyCollection", "PlanCopies", "APKEY");
				if (!c.IsLoaded && ApplicationKey > 1) c.Load();
				return c;
			}
		}

		private object Scalar(string sql, params object[] nameValues)
		{
			var ps = new List<DBParameter>();
			for (int i = 0; i + 1 < nameValues.Length; i += 2) ps.Add(new DBParameter((string)nameValues[i], nameValues[i + 1]));
			return Provider.Scalar(sql, ps);
		}

		/// <summary>The qualified names of the fee, payment and fee transaction tables, created when first used.</summary>
		private string TableOf(string commonID)
		{
			SchemaTable t;
			if (commonID == "CDR.Fee") Fee.GetSchemaTable(out t);
			else if (commonID == "CDR.FeePayment") FeePayment.GetSchemaTable(out t);
			else FeeTransaction.GetSchemaTable(out t);
			Provider.EnsureTable(t);
			return t.QualifiedName;
		}

		private static string InList(string name, int[] values) { return "(" + string.Join(", ", values.Select((v, i) => name + i)) + ")"; }
		private static object[] InParams(string name, int[] values) { return values.SelectMany((v, i) => new object[] { name + i, v }).ToArray(); }

		public bool HasFees()
		{
			return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + TableOf("CDR.Fee") + " WHERE APKEY = @a", "@a", ApplicationKey)) > 0;
		}

		/// <summary>For an application being deleted: its unpaid fees are marked deleted and its related links removed.</summary>
		public Result DeleteAPAssociatedRecords()
		{
			Result r = Result.Success;
			foreach (Fee f in Fees)
				if (f.TotalPaidAmount == 0m && f.FeeStatus != FeeStatus.Deleted) { f.FeeStatus = FeeStatus.Deleted; r += f.Update(); if (!r.IsSuccess) return r; }
			foreach (string column in new[] { "APKEY1", "APKEY2" })
			{
				var links = (ApplicationRelatedLinkCollection)ServerApplication.NewComponent("Welririx.CDR.ApplicationRelatedLinkCollection", null, UserInfo);
				links.SetDataValue(column, ApplicationKey);
				links.Load();
				foreach (ApplicationRelatedLink l in links) { r += l.DeleteLink(); if (!r.IsSuccess) return r; }
			}
			return r;
		}

		/// <summary>The generated part of an application number: this application's key, six digits at least.</summary>
		public Result CDRPrefix(ICommonApplication application, CDRProductFamily family, out string number)
		{
			number = "";
			if (ApplicationKey <= 1) return new Result(3600021, ResultSeverity.Error, LoadLocalString("Application_ErrorNotStored"));
			number = ApplicationKey.ToString("D6");
			return Result.Success;
		}

		public Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters)
		{
			return Welririx.Billing.Account.GetActive(UserInfo, parameters, ref accountKey);
		}

		public Result CheckBeforeChangingBillingAccount()
		{
			return Account > 1 ? Result.Success : new Result(3600022, ResultSeverity.Error, LoadLocalString("Application_ErrorNoBillingAccount"));
		}

		/// <summary>Moving the unpaid balances needs some unpaid fee.</summary>
		public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType)
		{
			Result r = CheckBeforeChangingBillingAccount();
			if (r.IsSuccess && transferType == BillingAccountChangeTransferType.TransferUnpaidOnly && !Fees.Cast<IFee>().Any(f => f.TotalUnpaidAmount > 0m))
				r = new Result(3600023, ResultSeverity.Error, LoadLocalString("Application_ErrorNoUnpaidBalance"));
			return r;
		}

		/// <summary>The application's billing moves to the account of TOACCOUNTKEY.</summary>
		public Result ProcessBillingAccountTransfer(int toAccountKey, string reason, BillingAccountChangeTransferType transferType)
		{
			if (toAccountKey <= 1) return new Result(3600024, ResultSeverity.Error, LoadLocalString("Application_ErrorNoBillingAccount"));
			Account = toAccountKey;
			return Update();
		}

		/// <summary>Money received (held payments, deposit moves aside) less what fees, refunds and transfers took of it.</summary>
		public Result GetOverpaymentBalance(ref decimal balance, CDRProductFamily family)
		{
			var ps = new List<object> { "@a", ApplicationKey, "@w", FeeTransaction.Waiver };
			ps.AddRange(InParams("@h", Held)); ps.AddRange(InParams("@d", DepositMethods));
			string pay = TableOf("CDR.FeePayment"), trans = TableOf("CDR.FeeTransaction");
			object received = Scalar("SELECT IFNULL(SUM(AMTCONFIRMED), 0) FROM " + pay + " WHERE APKEY = @a AND PAYSTATUS IN " + InList("@h", Held) +
				" AND IFNULL(PAYMETHOD, 0) NOT IN " + InList("@d", DepositMethods), ps.ToArray());
			object spent = Scalar("SELECT IFNULL(SUM(T.AMOUNT), 0) FROM " + trans + " T LEFT JOIN " + pay + " P ON P.APPAYKEY = T.APPAYKEY" +
				" WHERE T.APKEY = @a AND T.TRANSTYPE <> @w AND (IFNULL(T.APPAYKEY, 0) <= 1 OR (P.PAYSTATUS IN " + InList("@h", Held) +
				" AND IFNULL(P.PAYMETHOD, 0) NOT IN " + InList("@d", DepositMethods) + "))", ps.ToArray());
			balance = Convert.ToDecimal(received) - Convert.ToDecimal(spent);
			return Result.Success;
		}

		/// <summary>What was paid into the deposit fee less what deposit payments took for the fees drawing on it.</summary>
		public Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family)
		{
			Fee dep = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
			dep.ApplicationFeeKey = depositFee.ApplicationFeeKey;
			Result r = dep.LoadByKey();
			if (!r.IsSuccess) return r;
			var ps = new List<object> { "@f", dep.ApplicationFeeKey };
			ps.AddRange(InParams("@h", Held)); ps.AddRange(InParams("@d", DepositMethods));
			object drawn = Scalar("SELECT IFNULL(SUM(T.AMOUNT), 0) FROM " + TableOf("CDR.FeeTransaction") + " T JOIN " + TableOf("CDR.FeePayment") + " P ON P.APPAYKEY = T.APPAYKEY" +
				" JOIN " + TableOf("CDR.Fee") + " F ON F.APFEEKEY = T.APFEEKEY WHERE F.INITDEPFEEKEY = @f AND P.PAYSTATUS IN " + InList("@h", Held) +
				" AND P.PAYMETHOD IN " + InList("@d", DepositMethods), ps.ToArray());
			balance = dep.TotalPaidAmount - Convert.ToDecimal(drawn);
			return r;
		}

		public bool CheckDepositMinimumBalance(decimal minimumBalance, decimal unpaidAmount, IFee depositFee, CDRProductFamily family)
		{
			decimal balance = 0m;
			return GetDepositBalance(ref balance, depositFee, family).IsSuccess && balance - unpaidAmount >= minimumBalance;
		}

		public Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal accountBalance, CDRProductFamily family, IFeeRecalc application)
		{
			return Post(fees, payments, Math.Max(0m, accountBalance), decimal.MaxValue);
		}

		public Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal accountBalance, CDRProductFamily family, IFeeRecalc application)
		{
			return Post(fees, payments, Math.Max(0m, accountBalance), decimal.MaxValue);
		}

		/// <summary>Pays at-cost fees from a deposit's payments, no more than DEPOSITBALANCE in all.</summary>
		public Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, CDRProductFamily family, IFeeRecalc application)
		{
			return Post(fees, payments, 0m, Math.Max(0m, depositBalance));
		}

		/// <summary>With billing, the at-cost fees of the deposit are handed over to be billed.</summary>
		public Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee)
		{
			Result r = Result.Success;
			foreach (DictionaryEntry e in fees)
			{
				Fee f = Fresh(((IFee)e.Value).ApplicationFeeKey, ref r);
				if (f == null) return r;
				if (f.TotalUnpaidAmount > 0m) { f.FeeStatus = FeeStatus.Bill; r += f.Update(); }
			}
			return r;
		}

		private Fee Fresh(int feeKey, ref Result r)
		{
			Fee f = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
			f.ApplicationFeeKey = feeKey;
			r += f.LoadByKey();
			return r.IsSuccess ? f : null;
		}

		/// <summary>What is left of a payment's money to pay fees with.</summary>
		private decimal Available(FeePayment p)
		{
			if (!p.IsHeld) return 0m;
			object spent = Scalar("SELECT IFNULL(SUM(AMOUNT), 0) FROM " + TableOf("CDR.FeeTransaction") + " WHERE APPAYKEY = @p AND TRANSTYPE <> @w",
				"@p", p.PaymentKey, "@w", FeeTransaction.Waiver);
			return p.AmountConfirmed - Convert.ToDecimal(spent);
		}

		/// <summary>Pays the fees, in payment order, from the payments in their order and then, up to
		/// ACCOUNTBALANCE, from what earlier payments of this application have left; LIMIT caps the total.</summary>
		private Result Post(ComponentList fees, ComponentList payments, decimal accountBalance, decimal limit)
		{
			Result r = Result.Success;
			var pool = new List<KeyValuePair<FeePayment, decimal>>();
			foreach (DictionaryEntry e in payments)
			{
				FeePayment p = (FeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
				p.PaymentKey = ((IFeePayment)e.Value).PaymentKey;
				r += p.LoadByKey();
				if (!r.IsSuccess) return r;
				pool.Add(new KeyValuePair<FeePayment, decimal>(p, Available(p)));
			}
			if (accountBalance > 0m)
			{
				var earlier = (FeePaymentCollection)ServerApplication.NewComponent("Welririx.CDR.FeePaymentCollection", null, UserInfo);
				earlier.SetDataValue("APKEY", ApplicationKey);
				earlier.Load();
				foreach (FeePayment p in earlier)
				{
					if (accountBalance <= 0m || pool.Any(x => x.Key.PaymentKey == p.PaymentKey) || DepositMethods.Contains((int)p.PaymentMethod)) continue;
					decimal left = Math.Min(Available(p), accountBalance);
					if (left > 0m) { pool.Add(new KeyValuePair<FeePayment, decimal>(p, left)); accountBalance -= left; }
				}
			}
			var toPay = new List<KeyValuePair<Fee, decimal>>();
			foreach (DictionaryEntry e in fees)
			{
				IFee given = (IFee)e.Value;
				Fee f = Fresh(given.ApplicationFeeKey, ref r);
				if (f == null) return r;
				decimal due = f.TotalUnpaidAmount;
				toPay.Add(new KeyValuePair<Fee, decimal>(f, given.PayingAmount > 0m ? Math.Min(given.PayingAmount, due) : due));
			}
			int i = 0;
			foreach (var fee in toPay.OrderBy(x => x.Key.PaymentOrder).ThenBy(x => x.Key.ApplicationFeeKey))
			{
				decimal due = Math.Min(fee.Value, limit), paid = 0m;
				while (due > 0m && i < pool.Count)
				{
					decimal amount = Math.Min(due, pool[i].Value);
					if (amount > 0m)
					{
						r += FeeTransaction.Record(pool[i].Key, fee.Key, FeeTransaction.Payment, amount, null, ApplicationKey);
						if (!r.IsSuccess) return r;
						paid += amount; due -= amount; limit -= amount;
						pool[i] = new KeyValuePair<FeePayment, decimal>(pool[i].Key, pool[i].Value - amount);
					}
					if (pool[i].Value <= 0m) i++;
				}
				if (paid > 0m) { fee.Key.ApplyPayment(paid); r += fee.Key.Update(); if (!r.IsSuccess) return r; }
			}
			return r;
		}

		/// <summary>Works the fees of FEEKEYS out again from their fee types (as the application answers for them):
		/// other fees first in calculation order, then surcharges on the fees below their order.</summary>
		public Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc application)
		{
			Result r = Result.Success;
			var fees = new List<KeyValuePair<Fee, int>>();
			foreach (object key in feeKeys)
			{
				Fee f = Fresh(Convert.ToInt32(key), ref r);
				if (f == null) return r;
				int order;
				r += application.GetCalculationOrder(out order, f.FeeType);
				if (!r.IsSuccess) return r;
				fees.Add(new KeyValuePair<Fee, int>(f, order));
			}
			foreach (var entry in fees.OrderBy(x => x.Value))
			{
				Fee f = entry.Key;
				bool surcharge;
				double quantity;
				decimal value;
				r += application.GetIsSurcharge(out surcharge, f.FeeType);
				r += application.GetFeeValue(out value, f.FeeType);
				if (surcharge)
					quantity = (double)Fees.Cast<IFee>().Where(x => !x.IsSurchargeFee && x.CalculationOrder < entry.Value && x.FeeStatus != FeeStatus.Deleted).Sum(x => x.TotalAmount);
				else
					r += application.GetFeeQuantity(out quantity, f.FeeType);
				if (!r.IsSuccess) return r;
				f.Quantity = quantity;
				f.Col("VALUE", value);
				f.CalculationOrder = entry.Value;
				r += f.CalculateTotalAmount(true);
				f.ApplyPayment(0m);
				r += f.Update();
				if (!r.IsSuccess) return r;
			}
			Fees.Load();
			return r;
		}

		/// <summary>Waives the waivable fees of FEEKEYS; a fee that may not be waived stops with an error.</summary>
		public Result WaiveFees(ArrayList feeKeys, CDRProductFamily family, string comments, bool isHiddenInApplication)
		{
			Result r = Result.Success;
			foreach (object key in feeKeys)
			{
				Fee f = Fresh(Convert.ToInt32(key), ref r);
				if (f == null) return r;
				if (!f.IsWaivable) return r.Add(new Result(3600025, ResultSeverity.Error, LoadLocalString("Fee_ErrorNotWaivable", f.FeeDescription)));
				decimal unpaid = f.TotalUnpaidAmount;
				f.IsWaived = true;
				f.FeeStatus = FeeStatus.Waived;
				f.IsHiddenInApplication = isHiddenInApplication;
				r += f.Update();
				if (r.IsSuccess) r += FeeTransaction.Record(null, f, FeeTransaction.Waiver, unpaid, comments, ApplicationKey);
				if (!r.IsSuccess) return r;
			}
			return r;
		}

		/// <summary>Pays back what a refundable fee was paid: each payment's share is taken off the fee, the fee
		/// is deleted, and REFUND records the money paid out.</summary>
		public Result RefundFee(IFee fee, IFeeTransaction refund, IComponent approval)
		{
			Result r = Result.Success;
			Fee f = Fresh(fee.ApplicationFeeKey, ref r);
			if (f == null) return r;
			if (!f.IsRefundable || f.TotalPaidAmount <= 0m)
				return new Result(3600026, ResultSeverity.Error, LoadLocalString("Fee_ErrorNotRefundable", f.FeeDescription));
			decimal paid = f.TotalPaidAmount;
			var payments = (FeePaymentCollection)ServerApplication.NewComponent("Welririx.CDR.FeePaymentCollection", null, UserInfo);
			payments.SetDataValue("APKEY", ApplicationKey);
			payments.Load();
			foreach (FeePayment p in payments)
			{
				decimal share;
				if (FeeTransaction.AppliedByFee(p).TryGetValue(f.ApplicationFeeKey, out share) && share != 0m)
					r += FeeTransaction.Record(p, f, FeeTransaction.Refund, -share, null, ApplicationKey);
				if (!r.IsSuccess) return r;
			}
			f.ApplyPayment(-paid);
			f.FeeStatus = FeeStatus.Deleted;
			r += f.Update();
			if (!r.IsSuccess) return r;
			FeeTransaction payout = refund as FeeTransaction ?? (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", this, UserInfo);
			payout.Col("APFEEKEY", f.ApplicationFeeKey);
			payout.Fill(null, ApplicationKey, FeeTransaction.Refund, paid, null);
			return r + payout.Add();
		}

		/// <summary>Pays the overpayment back to the applicant: REFUND is the refund, PAYOUT the money leaving.</summary>
		public Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction payout, IComponent approval)
		{
			decimal balance = 0m;
			Result r = GetOverpaymentBalance(ref balance, CDRProductFamily);
			if (!r.IsSuccess || balance <= 0m) return r.Add(Result.NoDataFound);
			RefundTransaction rt = refund as RefundTransaction ?? (RefundTransaction)ServerApplication.NewComponent("Welririx.CDR.RefundTransaction", this, UserInfo);
			rt.Col("APKEY", ApplicationKey);
			rt.Col("AMOUNT", balance);
			rt.Col("RFNDDTTM", ServerApplication.GetDateNow());
			ICommonApplicant payee = applicant as ICommonApplicant;
			if (payee != null) rt.Col("CNTCTKEY", payee.Contact.ContactKey);
			r += rt.Add();
			refund = rt;
			FeeTransaction t = payout as FeeTransaction ?? (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", this, UserInfo);
			t.Fill(null, ApplicationKey, FeeTransaction.Refund, balance, null);
			return r.IsSuccess ? r + t.Add() : r;
		}

		/// <summary>Moves the overpayment to TOAPPLICATION: PAYOUT records it leaving, a confirmed payment brings it in there.</summary>
		public Result TransferOverPayments(IApplication toApplication, IFeeTransaction payout, CDRProductFamily family)
		{
			decimal balance = 0m;
			Result r = GetOverpaymentBalance(ref balance, family);
			if (!r.IsSuccess || balance <= 0m) return r.Add(Result.NoDataFound);
			if (toApplication == null || toApplication.ApplicationKey <= 1 || toApplication.ApplicationKey == ApplicationKey)
				return new Result(3600027, ResultSeverity.Error, LoadLocalString("Application_ErrorNoTransferTarget"));
			FeeTransaction t = payout as FeeTransaction ?? (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", this, UserInfo);
			t.Fill(null, ApplicationKey, FeeTransaction.Transfer, balance, null);
			r += t.Add();
			FeePayment p = (FeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
			p.Col("APKEY", toApplication.ApplicationKey);
			p.PaymentAmount = p.AmountConfirmed = balance;
			p.PaymentDateTime = p.ConfirmationDateTime = ServerApplication.GetDateNow();
			p.PaymentStatus = PaymentStatus.Confirmed;
			p.Comments = LoadLocalString("Application_TransferFrom", Convert.ToString(ApplicationKey));
			return r.IsSuccess ? r + p.Add() : r;
		}

		public Result ReversePaymentBilling(Welririx.Billing.IPayment payment)
		{
			return Welririx.Billing.Payment.Reverse(payment);
		}
	}
}
