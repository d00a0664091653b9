// Stand-in for the billing module (Welririx.Billing): billing accounts, billing payments, line item
// setups with their penalty codes and bill types, and bill generation run numbers. A plain
// stand-in: it keeps these records in the Billing schema and finds or opens an applicant's account;
// it bills nothing and grants no licence.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using Welririx.Siblings;

namespace Welririx.Billing
{
	/// <summary>The billing product a line item setup belongs to.</summary>
	public enum BillingFamily { None = 0, CDR = 1 }

	/// <summary>How a line item's amount is given.</summary>
	public enum LineItemSetupTypeIndicator { FlatAmt = 0, PercentAmt = 1, InformationalLineItem = 2 }

	/// <summary>A billing account.</summary>
	public interface IAccount : IComponent
	{
		int AccountKey { get; set; }
		string Number { get; }
	}

	/// <summary>A billing payment's stored key.</summary>
	public interface IPaymentBase : IComponent
	{
		int PaymentKey { get; set; }
	}

	/// <summary>A payment taken by billing.</summary>
	public interface IPayment : IPaymentBase { }

	/// <summary>A penalty code of billing.</summary>
	public interface IPenaltyCode : IComponent
	{
		int PenaltyCodeKey { get; set; }
		string Code { get; set; }
		Result LoadByID();
	}

	/// <summary>A bill type of billing.</summary>
	public interface IBillType : IComponent
	{
		int BillTypeKey { get; set; }
	}

	/// <summary>How a kind of charge is billed.</summary>
	public interface ILineItemSetup : IComponent
	{
		int LineItemSetupKey { get; set; }
		string Code { get; set; }
		string Description { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		string PrintText { get; set; }
		bool IsDelinquencyExempt { get; set; }
		IPenaltyCode PenaltyCode { get; }
		BillingFamily BillingFamily { get; set; }
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
		Result Load();
	}

	/// <summary>A line item setup of a bill type.</summary>
	public interface IBillTypeLineItemSetup : IComponent
	{
		IBillType BillType { get; }
		ILineItemSetup LineItemSetup { set; }
	}

	/// <summary>A bill generation run a record refers to by its number.</summary>
	public interface IBillGenerationRun
	{
		int BillGenerationRunNumber { get; set; }
	}

	/// <summary>The run number a record keeps in one of its columns.</summary>
	public class BillGenerationRun : IBillGenerationRun
	{
		private readonly CdrRecord _record;
		private readonly string _column;
		public BillGenerationRun(CdrRecord record, string column) { _record = record; _column = column; }
		public int BillGenerationRunNumber { get { return _record.Col<int>(_column); } set { _record.Col(_column, value); } }
	}

	/// <summary>A billing account stored in Billing.ACCOUNT.</summary>
	[Serializable]
	public class Account : CdrRecord, IAccount
	{
		private static readonly SchemaTable s_table = Records.Table("Billing", "ACCOUNT", "Welririx.Billing.Account", true,
			"*ACCTKEY I AccountKey, NUMBER V Number, ACCTTYPE I AccountType, CNTCTKEY I Contact, IDENTITYKEY I Identity, CAPACITY V Capacity, " +
			"ADDRKEY I Address, PRCLKEY I Parcel, PROPKEY I Property, ASSETKEY I Asset, ACTIVEFLAG V IsActive, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int AccountKey { get { return Get<int>("ACCTKEY"); } set { Set("ACCTKEY", value); } }
		public string Number { get { return Get<string>("NUMBER"); } }

		/// <summary>The active account of the holder for that kind of account (by address or parcel for those
		/// kinds); one is opened, numbered by its key, when there is none.</summary>
		public static Result GetActive(UserInfo userInfo, GetActiveBillingAccountParameters p, ref int accountKey)
		{
			if (p == null || p.contactKey <= 1) return new Result(3600041, ResultSeverity.Error, "Account_ErrorNoHolder");
			Account a = (Account)ServerApplication.NewComponent("Welririx.Billing.Account", null, userInfo);
			var where = new List<object> { "ACTIVEFLAG", "Y", "ACCTTYPE", p.nAccoutTypeToLoad, "CNTCTKEY", p.contactKey };
			if (p.nAccoutTypeToLoad == (int)CDRAccountType.Address) where.AddRange(new object[] { "ADDRKEY", p.nAddressKey });
			if (p.nAccoutTypeToLoad == (int)CDRAccountType.Parcel) where.AddRange(new object[] { "PRCLKEY", p.nParcelKey });
			Result r = a.LoadWhere(where.ToArray());
			if (r.IsSuccess && !r.IsNoDataFound) { accountKey = a.AccountKey; return r; }
			a.Set("ACTIVEFLAG", "Y"); a.Set("ACCTTYPE", p.nAccoutTypeToLoad); a.Set("CNTCTKEY", p.contactKey); a.Set("IDENTITYKEY", p.nIdentityKey);
			a.Set("CAPACITY", p.sIdentityCapacity); a.Set("ADDRKEY", p.nAddressKey); a.Set("PRCLKEY", p.nParcelKey); a.Set("PROPKEY", p.nPropertyKey); a.Set("ASSETKEY", p.nAssetKey);
			r = a.Add();
			if (!r.IsSuccess) return r;
			a.Set("NUMBER", a.AccountKey.ToString("D8"));
			r += a.Update();
			if (r.IsSuccess) accountKey = a.AccountKey;
			return r;
		}
	}

	/// <summary>A billing payment stored in Billing.PAYMENT.</summary>
	[Serializable]
	public class Payment : CdrRecord, IPayment
	{
		private static readonly SchemaTable s_table = Records.Table("Billing", "PAYMENT", "Welririx.Billing.Payment", true,
			"*PAYKEY I PaymentKey, ACCTKEY I Account, AMOUNT N Amount, PAYDTTM T PaymentDateTime, REVERSEDFLAG V IsReversed, REVERSEDDTTM T ReversedDateTime, " +
			"ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int PaymentKey { get { return Get<int>("PAYKEY"); } set { Set("PAYKEY", value); } }

		/// <summary>Marks the stored payment reversed; a payment reversed already is an error.</summary>
		public static Result Reverse(IPayment payment)
		{
			Payment p = payment as Payment;
			if (p == null || p.PaymentKey <= 1) return new Result(3600042, ResultSeverity.Error, "Payment_ErrorNotStored");
			Result r = p.LoadByKey();
			if (!r.IsSuccess) return r;
			if (p.Flag("REVERSEDFLAG")) return new Result(3600043, ResultSeverity.Error, p.LoadLocalString("Payment_ErrorReversed", Convert.ToString(p.PaymentKey)));
			p.Flag("REVERSEDFLAG", true);
			p.Set("REVERSEDDTTM", ServerApplication.GetDateNow());
			return p.Update();
		}
	}

	/// <summary>A penalty code stored in Billing.PENALTYCODE, found by its code.</summary>
	[Serializable]
	public class PenaltyCode : CdrRecord, IPenaltyCode
	{
		private static readonly SchemaTable s_table = Records.Table("Billing", "PENALTYCODE", "Welririx.Billing.PenaltyCode", true,
			"*PENALTYCODEKEY I PenaltyCodeKey, CODE V Code, DESCRIPT V Description, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public PenaltyCode() { IDColumns.Add(new DBRef("PENALTYCODE", "CODE")); }
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int PenaltyCodeKey { get { return Get<int>("PENALTYCODEKEY"); } set { Set("PENALTYCODEKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
	}

	/// <summary>A bill type stored in Billing.BILLTYPE.</summary>
	[Serializable]
	public class BillType : CdrRecord, IBillType
	{
		private static readonly SchemaTable s_table = Records.Table("Billing", "BILLTYPE", "Welririx.Billing.BillType", true,
			"*BILLTYPEKEY I BillTypeKey, CODE V Code, DESCRIPT V Description, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int BillTypeKey { get { return Get<int>("BILLTYPEKEY"); } set { Set("BILLTYPEKEY", value); } }
	}

	/// <summary>A line item setup stored in Billing.LINEITEMSETUP.</summary>
	[Serializable]
	public class LineItemSetup : CdrRecord, ILineItemSetup
	{
		private static readonly SchemaTable s_table = Records.Table("Billing", "LINEITEMSETUP", "Welririx.Billing.LineItemSetup", true,
			"*LINEITEMSETUPKEY I LineItemSetupKey, CODE V Code, DESCRIPT V Description, EFFDATE T EffectiveDate, EXPDATE T ExpireDate, PRINTTEXT V PrintText, " +
			"DELINQEXEMPTFLAG V IsDelinquencyExempt, PENALTYCODEKEY I PenaltyCode Billing.PenaltyCode:PENALTYCODEKEY, BILLINGFAMILY I BillingFamily, " +
			"TYPEINDICATOR I TypeIndicator, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public int LineItemSetupKey { get { return Get<int>("LINEITEMSETUPKEY"); } set { Set("LINEITEMSETUPKEY", value); } }
		public string Code { get { return Get<string>("CODE"); } set { Set("CODE", value); } }
		public string Description { get { return Get<string>("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public DateTime EffectiveDate { get { return Get<DateTime>("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Get<DateTime>("EXPDATE"); } set { Set("EXPDATE", value); } }
		public string PrintText { get { return Get<string>("PRINTTEXT"); } set { Set("PRINTTEXT", value); } }
		public bool IsDelinquencyExempt { get { return Flag("DELINQEXEMPTFLAG"); } set { Flag("DELINQEXEMPTFLAG", value); } }
		public IPenaltyCode PenaltyCode { get { return Link<IPenaltyCode>("Welririx.Billing.PenaltyCode", "PenaltyCode", "PENALTYCODEKEY", "PENALTYCODEKEY"); } }
		public BillingFamily BillingFamily { get { return (BillingFamily)Get<int>("BILLINGFAMILY"); } set { Set("BILLINGFAMILY", (int)value); } }
		public LineItemSetupTypeIndicator TypeIndicator { get { return (LineItemSetupTypeIndicator)Get<int>("TYPEINDICATOR"); } set { Set("TYPEINDICATOR", (int)value); } }

		/// <summary>A penalty code given only by its code is looked up before the setup is stored.</summary>
		public override Result Add()
		{
			IPenaltyCode code = PenaltyCode;
			if (code.PenaltyCodeKey <= 1 && !string.IsNullOrWhiteSpace(code.Code))
			{
				Result r = code.LoadByID();
				if (!r.IsSuccess) return r;
				_ = PenaltyCode;
			}
			return base.Add();
		}
	}

	/// <summary>A line item setup of a bill type, stored in Billing.BILLTYPELISETUP.</summary>
	[Serializable]
	public class BillTypeLineItemSetup : CdrRecord, IBillTypeLineItemSetup
	{
		private static readonly SchemaTable s_table = Records.Table("Billing", "BILLTYPELISETUP", "Welririx.Billing.BillTypeLineItemSetup", true,
			"*BTLISETUPKEY I BillTypeLineItemSetupKey, BILLTYPEKEY I BillType Billing.BillType:BILLTYPEKEY, " +
			"LINEITEMSETUPKEY I LineItemSetup Billing.LineItemSetup:LINEITEMSETUPKEY, ADDBY V, ADDDTTM T, MODBY V, MODDTTM T");

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }

		public IBillType BillType { get { return Link<IBillType>("Welririx.Billing.BillType", "BillType", "BILLTYPEKEY", "BILLTYPEKEY"); } }
		public ILineItemSetup LineItemSetup { set { SetChildRecord("Welririx.Billing.LineItemSetup", "LineItemSetup", "LINEITEMSETUPKEY", "LINEITEMSETUPKEY", value); } }

		/// <summary>The bill type set by key is taken over before the record is stored.</summary>
		public override Result Add() { _ = BillType; return base.Add(); }
	}
}
