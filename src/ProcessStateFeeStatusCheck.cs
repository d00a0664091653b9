namespace Welririx.CDR.Project
{
	using System;

	using Welririx.Core;


	/// <summary>
	/// Provides the object model to process the fee status check by state code.
	/// </summary>
	[Serializable()]
	public class ProcessStateFeeStatusCheck : ProcessStateFeeStatusCheckBase, IProcessStateFeeStatusCheck
    {
		/// <summary>
		/// Constructor required by serialization interface.
		/// </summary>
		public ProcessStateFeeStatusCheck(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initializes the ProcessStateFeeStatusCheck.
		/// </summary>
		public ProcessStateFeeStatusCheck()
		{ 
		}

		/// <summary>
		/// Adds this object within a transaction.
		/// </summary>
		/// <returns>Success Indicator</returns>
		public override Welririx.Core.Result Add()
		{
			// The transaction name passed to begin, commit and roll back must be the same string,
			// so each call pairs with its own transaction.
			Result oResult = Result.Success;
			// The result of BeginTransaction replaces the initial success value; if the
			// transaction cannot start, nothing is added and that failure is returned as is.
			oResult = base.BeginTransaction("AddPSFeeSC");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("AddPSFeeSC");
					}
					else
					{
						// += keeps the AddInternal failure and appends the rollback outcome, so
						// the caller sees both.
						oResult += base.RollBackTransaction("AddPSFeeSC");
					}
				}
				catch (System.Exception e)
				{
					// An exception from AddInternal or the commit is caught here, so the caller
					// gets a severe result instead of the exception.
					oResult += base.RollBackTransaction("AddPSFeeSC");
					// Code 2031 marks a failure while adding; update and delete use 2032 and 2033.
					oResult += new Result(2031, ResultSeverity.Severe, e);
				}
			}
			return oResult;
		}
		/// <summary>
		/// Updates this object within a transaction.
		/// </summary>
		/// <returns>Success Indicator</returns>
		public override Welririx.Core.Result Update()
		{
			Result oResult = Result.Success;
			oResult = base.BeginTransaction("UpdatePSFeeSC");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("UpdatePSFeeSC");
					}
					else
					{
						oResult += base.RollBackTransaction("UpdatePSFeeSC");
					}
				}
				catch (System.Exception e)
				{
					// Rolling back before recording the error leaves no open transaction behind.
					oResult += base.RollBackTransaction("UpdatePSFeeSC");
					oResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}
			return oResult;
		}
		/// <summary>
		/// Deletes this object within a transaction.
		/// </summary>
		/// <returns>Success Indicator</returns>
		public override Welririx.Core.Result Delete()
		{
			Result oResult = Result.Success;
			oResult = base.BeginTransaction("DeletePSFeeSC");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("DeletePSFeeSC");
					}
					else
					{
						oResult += base.RollBackTransaction("DeletePSFeeSC");
					}
				}
				catch (System.Exception e)
				{
					// The delete is undone when DeleteInternal throws.
					oResult += base.RollBackTransaction("DeletePSFeeSC");
					oResult += new Result(2033, ResultSeverity.Severe, e);
				}
			}
			return oResult;
		}

 	}
}
