// Stand-in for the payments of the common CDR module (Welririx.CDR.FeePayment, FeeTransaction,
// RefundTransaction): payments taken for an application (CDR.APPAYMENT), the fee transactions that
// apply a payment's money to a fee or take it back (CDR.APFEETRANS), and refunds (CDR.APREFUNDTRN).
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Siblings;

namespace Welririx.CDR
{
	/// <summary>A payment's stored key.</summary>
	public interface IFeePaymentBase : IComponent
	{
		int PaymentKey { get; set; }
	}

	/// <summary>A payment taken for an application.</summary>
	public interface IFeePayment : IFeePaymentBase
	{
		IApplication Application { get; }
		decimal PaymentAmount { get; set; }
		decimal AmountConfirmed { get; set; }
		DateTime PaymentDateTime { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		PaymentStatus PaymentStatus { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		IBudgetNumber SourceBudgetNumber { get; }
		IContact Contact { get; set; }
		IEmployee TakenBy { get; set; }
		string Comments { get; }
		IEscrowAccount EscrowAccount { get; }
		IEscrowTransaction EscrowTransaction { get; }
		Result Load();
		Result CopyFrom(IComponent source);
		Result ConfirmPayment(CDRProductFamily family);
		Result ReversePayment(IFeeTransaction reversal, CDRProductFamily family);
		Result VoidPayment(CDRProductFamily family);
	}

	/// <summary>Payments a caller gathers.</summary>
	public interface IFeePaymentCollection : IComponentCollection { }

	/// <summary>Money of a payment applied to a fee, or taken back, refunded or moved on.</summary>
	public interface IFeeTransaction : IComponent
	{
		IApplication Application { get; }
		IFee Fee { get; }
		IFeePayment AssociatedPayment { get; }
	}

	/// <summary>A refund's stored number.</summary>
	public interface IRefundTransactionBase : IComponent
	{
		int RefundTransactionNumber { get; set; }
	}

	/// <summary>Money paid back to an applicant.</summary>
	public interface IRefundTransaction : IRefundTransactionBase { }

	/// <summary>A payment stored in CDR.APPAYMENT.</summary>
	[Serializable]
	public class FeePayment : CdrRecord, IFeePayment
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APPAYMENT", "Welririx.CDR.FeePayment", true,
			"*APPAYKEY I PaymentKey, APKEY I Application CDR.Application:APKEY, PAYAMT N PaymentAmount, AMTCONFIRMED N AmountConfirmed, " +
			"PAYDTTM T PaymentDateTime, CONFDTTM T ConfirmationDateTime, PAYSTATUS I PaymentStatus, PAYMETHOD I PaymentMethod, SRCBDGT V SourceBudgetNumber, " +
			"CNTCTKEY I Contact Resources.Contact:CNTCTKEY, TAKENBY V TakenBy, COMMENTS V Comments, ESCROWACCTKEY I EscrowAccount Resources.EscrowAccount:ESCROWACCTKEY, " +
			"ESCROWTRANSNUM I EscrowTransaction Resources.EscrowTransaction:TRANSNUM, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int PaymentKey { get { return Get<int>("APPAYKEY"); } set { Set("APPAYKEY", value); } }
		public IApplication Application { get { return Link<IApplication>("Welririx.CDR.Application", "Application", "APKEY", "APKEY"); } }
		public decimal PaymentAmount { get { return Get<decimal>("PAYAMT"); } set { Set("PAYAMT", value); } }
		public decimal AmountConfirmed { get { return Get<decimal>("AMTCONFIRMED"); } set { Set("AMTCONFIRMED", value); } }
		public DateTime PaymentDateTime { get { return Get<DateTime>("PAYDTTM"); } set { Set("PAYDTTM", value); } }
		public DateTime ConfirmationDateTime { get { return Get<DateTime>("CONFDTTM"); } set { Set("CONFDTTM", value); } }
		public PaymentStatus PaymentStatus { get { return (PaymentStatus)Get<int>("PAYSTATUS"); } set { Set("PAYSTATUS", (int)value); } }
		public ApplicationPaymentMethod PaymentMethod { get { return (ApplicationPaymentMethod)Get<int>("PAYMETHOD"); } set { Set("PAYMETHOD", (int)value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Link<IBudgetNumber>("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", "SRCBDGT", "CODE"); } }
		public IContact Contact { get { return Link<IContact>("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "CNTCTKEY"); } set { SetChildRecord("Welririx.Resources.Contact", "Contact", "CNTCTKEY", "CNTCTKEY", value); } }
		public IEmployee TakenBy { get { return Link<IEmployee>("Welririx.Resources.Employee", "TakenBy", "TAKENBY", "EMPID"); } set { SetChildRecord("Welririx.Resources.Employee", "TakenBy", "TAKENBY", "EMPID", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }
		/// <summary>The escrow account an escrow payment is taken from, and the withdrawal made for it.</summary>
		public IEscrowAccount EscrowAccount { get { return Link<IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", "ESCROWACCTKEY"); } }
		public IEscrowTransaction EscrowTransaction { get { return Link<IEscrowTransaction>("Welririx.Resources.EscrowTransaction", "EscrowTransaction", "ESCROWTRANSNUM", "TRANSNUM"); } }

		/// <summary>Whether the money of this payment is held (confirmed and not taken back).</summary>
		internal bool IsHeld { get { return PaymentStatus == PaymentStatus.Confirmed || PaymentStatus == PaymentStatus.Paid || PaymentStatus == PaymentStatus.Accepted; } }

		public Result CopyFrom(IComponent source)
		{
			Component c = source as Component;
			if (c == null) return new Result(3600011, ResultSeverity.Error, LoadLocalString("FeePayment_ErrorNotAPayment"));
			foreach (SchemaColumn col in s_table.Columns) Set(col.Name, c.GetDataValue(col.Name));
			return Result.Success;
		}

		/// <summary>Confirms the whole amount; a payment already confirmed is a success that found nothing to do.</summary>
		public Result ConfirmPayment(CDRProductFamily family)
		{
			if (IsHeld) return Result.NoDataFound;
			AmountConfirmed = PaymentAmount;
			ConfirmationDateTime = ServerApplication.GetDateNow();
			PaymentStatus = PaymentStatus.Confirmed;
			return Update();
		}

		/// <summary>Takes this payment's money back off every fee it paid; REVERSAL records the whole amount taken back.</summary>
		public Result ReversePayment(IFeeTransaction reversal, CDRProductFamily family)
		{
			return Withdraw(reversal as FeeTransaction, FeeTransaction.Reversal);
		}

		/// <summary>Voids this payment: as a reversal, with the void recorded.</summary>
		public Result VoidPayment(CDRProductFamily family)
		{
			return Withdraw(null, FeeTransaction.Void);
		}

		private Result Withdraw(FeeTransaction record, int type)
		{
			if (!IsHeld) return new Result(3600012, ResultSeverity.Error, LoadLocalString("FeePayment_ErrorNotConfirmed", Convert.ToString(PaymentKey)));
			Result r = BeginTransaction("WithdrawPayment");
			if (!r.IsSuccess) return r;
			try
			{
				foreach (KeyValuePair<int, decimal> applied in FeeTransaction.AppliedByFee(this))
				{
					Fee fee = (Fee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
					fee.ApplicationFeeKey = applied.Key;
					r += fee.LoadByKey();
					if (!r.IsSuccess) break;
					fee.ApplyPayment(-applied.Value);
					r += fee.Update();
					if (r.IsSuccess) r += FeeTransaction.Record(this, fee, type, -applied.Value, null, 0);
					if (!r.IsSuccess) break;
				}
				if (r.IsSuccess)
				{
					if (record == null) record = (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", this, UserInfo);
					record.Fill(this, Col<int>("APKEY"), type, AmountConfirmed, Comments);
					r += record.Add();
				}
				if (r.IsSuccess)
				{
					AmountConfirmed = 0m;
					PaymentStatus = PaymentStatus.None;
					r += Update();
				}
				return r.IsSuccess ? r.Add(CommitTransaction("WithdrawPayment")) : r.Add(RollBackTransaction("WithdrawPayment"));
			}
			catch (Exception e)
			{
				return RollBackTransaction("WithdrawPayment").Add(new Result(3600013, ResultSeverity.Error, e));
			}
		}
	}

	/// <summary>Payments selected by the columns set on the collection.</summary>
	[Serializable]
	public class FeePaymentCollection : RecordCollection, IFeePaymentCollection
	{
		protected override SchemaTable Table { get { SchemaTable t; FeePayment.GetSchemaTable(out t); return t; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.FeePayment"; } }
	}

	/// <summary>A fee transaction stored in CDR.APFEETRANS: AMOUNT of a payment applied to a fee (positive),
	/// taken back (negative), or paid out of the application (refund, transfer; no fee).</summary>
	[Serializable]
	public class FeeTransaction : CdrRecord, IFeeTransaction
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APFEETRANS", "Welririx.CDR.FeeTransaction", true,
			"*APFEETRANSKEY I FeeTransactionKey, APKEY I Application CDR.Application:APKEY, APFEEKEY I Fee CDR.Fee:APFEEKEY, " +
			"APPAYKEY I AssociatedPayment CDR.FeePayment:APPAYKEY, TRANSTYPE I TransactionType, AMOUNT N Amount, TRANSDTTM T TransactionDateTime, " +
			"COMMENTS V Comments, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");
		/// <summary>Transaction types of TRANSTYPE.</summary>
		internal const int Payment = 1, Reversal = 2, Void = 3, Refund = 4, Transfer = 5, Waiver = 6;

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IApplication Application { get { return Link<IApplication>("Welririx.CDR.Application", "Application", "APKEY", "APKEY"); } }
		public IFee Fee { get { return Link<IFee>("Welririx.CDR.Fee", "Fee", "APFEEKEY", "APFEEKEY"); } }
		public IFeePayment AssociatedPayment { get { return Link<IFeePayment>("Welririx.CDR.FeePayment", "AssociatedPayment", "APPAYKEY", "APPAYKEY"); } }

		/// <summary>Sets the application, payment, type, amount and comments of this record; an application
		/// already set on it stays.</summary>
		internal void Fill(FeePayment payment, int apKey, int type, decimal amount, string comments)
		{
			if (Get<int>("APKEY") <= 1) Set("APKEY", apKey);
			if (payment != null) Set("APPAYKEY", payment.PaymentKey);
			Set("TRANSTYPE", type);
			Set("AMOUNT", amount);
			Set("TRANSDTTM", ServerApplication.GetDateNow());
			if (!string.IsNullOrEmpty(comments)) Set("COMMENTS", comments);
		}

		/// <summary>Stores a transaction of AMOUNT of PAYMENT (or none) on FEE (or none) for the application of
		/// APKEY (else the fee's, else the payment's).</summary>
		internal static Result Record(FeePayment payment, Fee fee, int type, decimal amount, string comments, int apKey)
		{
			CdrRecord owner = (CdrRecord)payment ?? fee;
			FeeTransaction t = (FeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, owner.UserInfo);
			if (fee != null) t.Set("APFEEKEY", fee.ApplicationFeeKey);
			t.Fill(payment, apKey > 1 ? apKey : owner.Col<int>("APKEY"), type, amount, comments);
			return t.Add();
		}

		/// <summary>What PAYMENT still pays on each fee (by fee key).</summary>
		internal static Dictionary<int, decimal> AppliedByFee(FeePayment payment)
		{
			var applied = new Dictionary<int, decimal>();
			SchemaTable t = s_table;
			payment.Provider.EnsureTable(t);
			foreach (var row in payment.Provider.Query("SELECT APFEEKEY, SUM(AMOUNT) AS AMT FROM " + t.QualifiedName +
				" WHERE APPAYKEY = @p AND APFEEKEY > 1 GROUP BY APFEEKEY HAVING SUM(AMOUNT) <> 0 ORDER BY APFEEKEY",
				new List<DBParameter> { new DBParameter("@p", payment.PaymentKey) }))
				applied[Convert.ToInt32(row["APFEEKEY"])] = Convert.ToDecimal(row["AMT"]);
			return applied;
		}
	}

	/// <summary>Fee transactions selected by the columns set on the collection.</summary>
	[Serializable]
	public class FeeTransactionCollection : RecordCollection
	{
		protected override SchemaTable Table { get { SchemaTable t; FeeTransaction.GetSchemaTable(out t); return t; } }
		protected override string ChildMoniker { get { return "Welririx.CDR.FeeTransaction"; } }
	}

	/// <summary>A refund stored in CDR.APREFUNDTRN.</summary>
	[Serializable]
	public class RefundTransaction : CdrRecord, IRefundTransaction
	{
		private static readonly SchemaTable s_table = Records.Table("CDR", "APREFUNDTRN", "Welririx.CDR.RefundTransaction", true,
			"*APRFNDTRNNO I RefundTransactionNumber, APKEY I Application CDR.Application:APKEY, AMOUNT N Amount, CNTCTKEY I Contact Resources.Contact:CNTCTKEY, " +
			"RFNDDTTM T RefundDateTime, COMMENTS V Comments, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int RefundTransactionNumber { get { return Get<int>("APRFNDTRNNO"); } set { Set("APRFNDTRNNO", value); } }
	}
}
