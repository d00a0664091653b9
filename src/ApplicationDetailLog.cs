/*
 * Adds, updates or deletes one application detail log record, each inside a named transaction.
 * Add, Update and Delete share one pattern: begin the transaction, run the base class's internal
 * operation, then commit on success or roll back on failure. Results are combined with +=, so
 * rollback outcomes and exception errors are added to the failure result rather than replacing it.
 */
using System;
using Welririx.Core;
namespace Welririx.CDR.Project
{
	[Serializable()]
	public class ApplicationDetailLog : ApplicationDetailLogBase, IApplicationDetailLog
	{

		/// <summary>
		///	Constructor used for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ApplicationDetailLog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		/// <summary>
		///	Constructor
		/// </summary>
		public ApplicationDetailLog() {}

		#region Persistence

		/// <summary>
		///	Add this component to the database.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Add() 
		{
			Result oResult = Result.Success;
			
			// If the transaction cannot begin, AddInternal never runs and the begin result is
			// returned as is.
			oResult = this.BeginTransaction("AddApplDtlLog");
			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = this.AddInternal();
					if ( oResult.IsSuccess )
					{
						// The commit result replaces AddInternal's success, so a failed commit is
						// what the caller sees.
						oResult = this.CommitTransaction("AddApplDtlLog");
					}
					else
					{
						// += keeps the AddInternal failure and appends the rollback outcome.
						oResult += this.RollBackTransaction("AddApplDtlLog");
					}
				}
				catch(Exception e)
				{
					// An exception is handled by rolling back and then adding code 2031; Update
					// and Delete use 2032 and 2033.
					oResult += this.RollBackTransaction("AddApplDtlLog");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Update this component in the database.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Update() 
		{
			Result oResult = Result.Success;
			
			// Same begin, commit or roll back sequence as Add, under its own transaction name.
			oResult = this.BeginTransaction("UpdateApplDtlLog");
			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = this.UpdateInternal();
					if ( oResult.IsSuccess )
					{
						oResult = this.CommitTransaction("UpdateApplDtlLog");
					}
					else
					{
						oResult += this.RollBackTransaction("UpdateApplDtlLog");
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction("UpdateApplDtlLog");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}

		/// <summary>
		/// Delete this component from the database.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Delete() 
		{
			Result oResult = Result.Success;
			
			// Same sequence again, with DeleteInternal as the operation.
			oResult = this.BeginTransaction("DeleteApplDtlLog");
			if (oResult.IsSuccess) 
			{
				try
				{
					oResult = this.DeleteInternal();

					if ( oResult.IsSuccess )
					{
						oResult = this.CommitTransaction("DeleteApplDtlLog");
					}
					else
					{
						oResult += this.RollBackTransaction("DeleteApplDtlLog");
					}
				}
				catch(Exception e)
				{
					oResult += this.RollBackTransaction("DeleteApplDtlLog");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return oResult;
		}

		#endregion
	}
}
