using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Class to represent the component ProcessStateReviewStatusCheck.
	/// </summary>

	[Serializable()]
	public class ProcessStateReviewStatusCheck : ProcessStateReviewStatusCheckBase, IProcessStateReviewStatusCheck
	{
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public ProcessStateReviewStatusCheck(SerializationInfo info, StreamingContext context) : base (info, context) {}

		/// <summary>
		/// Non Serialization constructor.
		/// </summary>
		public ProcessStateReviewStatusCheck() : base() {}

		/// <summary>
		/// Adding an instance of this class to a collection
		/// </summary>
		/// <return>
		/// An instance of Result indicating success/failure
		/// </return>
		public override Result Add()
		{
			Result theResult = Result.Success;
			// If the transaction cannot be started, nothing is attempted and the failed begin
			// result is returned as is.
			theResult = BeginTransaction("AddPSRevSC");

			if (theResult.IsSuccess)
			{
				try
				{
					// AddInternal runs inside the transaction opened above, so any failure it
					// reports is rolled back rather than committed.
					theResult = AddInternal();
					if (theResult.IsSuccess)
						theResult = CommitTransaction("AddPSRevSC");
					else
						theResult += RollBackTransaction("AddPSRevSC");
				}
				catch (Exception e)
				{
					theResult += RollBackTransaction("AddPSRevSC");
					// The rollback result is merged before the exception is added, so the caller
					// sees both the rollback outcome and error 2031.
					theResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return theResult;
		}

		/// <summary>
		/// Updating the an instance of this class 
		/// </summary>
		/// <return>
		/// An instance of Result indicating success/failure
		/// </return>
		public override Result Update() 
		{
			Result theResult = Result.Success;

			theResult = BeginTransaction("UpdatePSRevSC");

			if (theResult.IsSuccess)
			{
				try
				{
					// UpdateInternal shares the same begin, commit or rollback pattern as Add,
					// keyed by its own transaction name.
					theResult = UpdateInternal();
					if (theResult.IsSuccess)
						theResult = CommitTransaction("UpdatePSRevSC");
					else
						theResult += RollBackTransaction("UpdatePSRevSC");
				}
				catch (Exception e)
				{
					theResult += RollBackTransaction("UpdatePSRevSC");
					// Error 2032 marks an exception thrown during update, added after the rollback
					// result.
					theResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return theResult;
		}

		/// <summary>
		/// Delete the instance of this class from the database collection
		/// </summary>
		/// <return>
		/// An instance of Result indicating if the delete was successful.
		/// </return>
		public override Result Delete()
		{
			Result theResult = Result.Success;

			theResult = BeginTransaction("DeletePSRevSC");

			if (theResult.IsSuccess)
			{
				try
				{
					theResult = DeleteInternal();
					if (theResult.IsSuccess)
						theResult = CommitTransaction("DeletePSRevSC");
					else
						theResult += RollBackTransaction("DeletePSRevSC");
				}
				catch (Exception e)
				{
					theResult += RollBackTransaction("DeletePSRevSC");
					// Error 2033 marks an exception thrown during delete, added after the rollback
					// result.
					theResult += new Result(2033, ResultSeverity.Error,  e);
				}
			}
			return theResult;
		}
		
	}
}
