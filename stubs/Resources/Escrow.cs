// Stand-in for the escrow accounts of the resources module (Welririx.Resources): accounts holding a
// balance (Resources.ESCROWACCOUNT) and the deposits and withdrawals on them (Resources.ESCROWTRANS).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Siblings;

namespace Welririx.Resources
{
	/// <summary>Whether an escrow transaction puts money in or takes it out.</summary>
	public enum EscrowTransactionType { Deposit = 1, Withdrawal = 2 }

	/// <summary>An escrow account.</summary>
	public interface IEscrowAccount : IComponent
	{
		int EscrowAccountKey { get; set; }
		decimal Balance { get; set; }
	}

	/// <summary>A deposit to or withdrawal from an escrow account.</summary>
	public interface IEscrowTransaction : IComponent
	{
		int TransactionNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		decimal TransactionAmount { get; set; }
		IEmployee TransactionBy { get; set; }
		DateTime TransactionDateTime { get; set; }
		string Comments { get; set; }
		Result AddTransaction();
	}

	[Serializable]
	public class EscrowAccount : Record, IEscrowAccount
	{
		private static readonly SchemaTable s_table = Records.Table("Resources", "ESCROWACCOUNT", "Welririx.Resources.EscrowAccount", true,
			"*ESCROWACCTKEY I EscrowAccountKey, BALANCE C Balance");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int EscrowAccountKey { get { return Get<int>("ESCROWACCTKEY"); } set { Set("ESCROWACCTKEY", value); } }
		public decimal Balance { get { return Get<decimal>("BALANCE"); } set { Set("BALANCE", value); } }
	}

	[Serializable]
	public class EscrowTransaction : Record, IEscrowTransaction
	{
		private static readonly SchemaTable s_table = Records.Table("Resources", "ESCROWTRANS", "Welririx.Resources.EscrowTransaction", true,
			"*TRANSNUM I TransactionNumber, ESCROWACCTKEY I EscrowAccount Resources.EscrowAccount:ESCROWACCTKEY, TRANSTYPE I TransactionType, AMOUNT C TransactionAmount" +
			", TRANSBY V TransactionBy Resources.Employee:EMPID, TRANSDTTM T TransactionDateTime, COMMENTS L Comments");
		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = s_table; return Result.Success; }
		protected override SchemaTable Table { get { return s_table; } }
		public int TransactionNumber { get { return Get<int>("TRANSNUM"); } set { Set("TRANSNUM", value); } }
		public IEscrowAccount EscrowAccount { get { return Child<IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", "ESCROWACCTKEY"); } set { SetChildRecord("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", "ESCROWACCTKEY", value); } }
		public EscrowTransactionType TransactionType { get { return (EscrowTransactionType)Get<int>("TRANSTYPE"); } set { Set("TRANSTYPE", (int)value); } }
		public decimal TransactionAmount { get { return Get<decimal>("AMOUNT"); } set { Set("AMOUNT", value); } }
		public IEmployee TransactionBy { get { return Child<IEmployee>("Welririx.Resources.Employee", "TransactionBy", "TRANSBY", "EMPID"); } set { SetChildRecord("Welririx.Resources.Employee", "TransactionBy", "TRANSBY", "EMPID", value); } }
		public DateTime TransactionDateTime { get { return Get<DateTime>("TRANSDTTM"); } set { Set("TRANSDTTM", value); } }
		public string Comments { get { return Get<string>("COMMENTS"); } set { Set("COMMENTS", value); } }

		/// <summary>Stores the transaction and moves the account balance by its amount; a withdrawal
		/// larger than the balance is refused.</summary>
		public Result AddTransaction()
		{
			IEscrowAccount account = EscrowAccount;
			Result r = account.LoadByKey();
			if (!r.IsSuccess) return r;
			decimal change = TransactionType == EscrowTransactionType.Withdrawal ? -TransactionAmount : TransactionAmount;
			if (account.Balance + change < 0)
				return new Result(2027, ResultSeverity.Error, LoadLocalString("Escrow_ErrorInsufficientBalance", account.EscrowAccountKey.ToString()));
			r = BeginTransaction("AddEscrowTransaction");
			if (!r.IsSuccess) return r;
			r = Add();
			if (r.IsSuccess)
			{
				account.Balance += change;
				r = r.Add(account.Update());
			}
			return r.IsSuccess ? CommitTransaction("AddEscrowTransaction").Add(r) : r.Add(RollBackTransaction("AddEscrowTransaction"));
		}
	}
}
