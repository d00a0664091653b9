using System;
using System.Runtime.Serialization;
using Welririx.Core;
namespace Welririx.CDR.Project
{
	/// <summary>
		/// API / Business Component for the RequiredLicense
		/// </summary>
		[Serializable()]
		public class RequiredLicense : RequiredLicenseBase, IRequiredLicense
		{

		#region "Constructors"
		/// <summary>
		/// Constructor providing support for deserialization framework
		/// </summary>
		public RequiredLicense(SerializationInfo info, StreamingContext context) : base (info, context)
		{ }

		/// <summary>
		/// Constructor 
		/// </summary>
		public RequiredLicense() : base()
		{ }

		#endregion


		#region "Transaction Methods"

		/// <summary>
		/// Add the transaction object or objects.
		/// Performs all tasks necessary to ensure the integrity of the data for the add:
		/// <para>
		/// 1. Starts a new transaction if required. 
		/// </para>
		/// <para>
		/// 2. Validates the component prior to performing the add. 
		/// </para>
		/// <para>
		/// 3. If an exception is thrown during the add, rolls back the transaction. 
		/// </para>
		/// <para>
		/// 4. If the component started a transaction, commits the data. 
		/// </para>
		/// 
		/// </summary>
		public override Welririx.Core.Result Add()
		{
			Result oResult = Result.Success;
			// The same name is passed to begin, commit and roll back, so all three calls refer to
			// one transaction. If the begin call fails, nothing is added and its failure is
			// returned as it is.
			oResult = this.BeginTransaction("A_1092_3771");
			if(oResult.IsSuccess)
			{
				try 
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						oResult = this.CommitTransaction("A_1092_3771");
					}
					else // Failed
					{
						// A failed AddInternal keeps its own failure in the result, and the
						// rollback's outcome is added to it rather than replacing it.
						oResult += this.RollBackTransaction("A_1092_3771");
					}
				}
				catch(Exception oInnerException)
				{
					// Rolling back comes before the fatal 2031 result is added, so the transaction
					// is closed even when AddInternal throws. Both outcomes are merged into the
					// returned result.
					oResult += this.RollBackTransaction("A_1092_3771");
					oResult += new Result(2031, ResultSeverity.Fatal, oInnerException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update the transaction object or objects.
		/// Performs all tasks necessary to ensure the integrity of the data for the update:
		/// <para>
		/// 1. Starts a new transaction if required. 
		/// </para>
		/// <para>
		/// 2. Validates the component prior to performing the update. 
		/// </para>
		/// <para>
		/// 3. If an exception is thrown during the update, rolls back the transaction. 
		/// </para>
		/// <para>
		/// 4. If the component started a transaction, commits the data. 
		/// </para>
		/// 
		/// </summary>
		public override Welririx.Core.Result Update()
		{
			Result oResult = Result.Success;
			// Uses the update name for the begin, commit and rollback calls. If the begin call
			// fails, no update runs.
			oResult = this.BeginTransaction("U_1092_3771");
			if(oResult.IsSuccess)
			{
				try 
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("U_1092_3771");
					}
					else // Failed
					{
						oResult += this.RollBackTransaction("U_1092_3771");
					}
				}
				catch(Exception oInnerException)
				{
					// Same order as in Add: roll back first, then add the fatal 2032 result that
					// carries the exception.
					oResult += this.RollBackTransaction("U_1092_3771");
					oResult += new Result(2032, ResultSeverity.Fatal, oInnerException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Deletes the transaction object or objects.
		/// Performs all tasks necessary to ensure the integrity of the data for the delete:
		/// <para>
		/// 1. Starts a new transaction if required. 
		/// </para>
		/// <para>
		/// 2. Validates the component prior to performing the delete. 
		/// </para>
		/// <para>
		/// 3. If an exception is thrown during the delete, rolls back the transaction. 
		/// </para>
		/// <para>
		/// 4. If the component started a transaction, commits the data. 
		/// </para>
		/// 
		/// </summary>
		public override Welririx.Core.Result Delete()
		{
			Result oResult = Result.Success;
			// Uses the delete name for the begin, commit and rollback calls. If the begin call
			// fails, no delete runs.
			oResult = this.BeginTransaction("D_1092_3771");
			if(oResult.IsSuccess)
			{
				try 
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = this.CommitTransaction("D_1092_3771");
					}
					else // Failed
					{
						oResult += this.RollBackTransaction("D_1092_3771");
					}
				}
				catch(Exception oInnerException)
				{
					// Same order as in Add: roll back first, then add the fatal 2033 result that
					// carries the exception.
					oResult += this.RollBackTransaction("D_1092_3771");
					oResult += new Result(2033, ResultSeverity.Fatal, oInnerException);
				}
			}
			return oResult;
		}
		#endregion

	}

}
