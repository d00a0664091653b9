using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// The same transaction name must be passed to Begin, Commit and RollBack within one method, or
	/// the wrong transaction would be ended.
	/// </summary>
	[Serializable]
	public class ReviewDetailType : ReviewDetailTypeBase, IReviewDetailType
	{
		#region Constructors

		
		/// <summary>
		/// General Constructor to support Deserialization.
		/// This constructor is required in order for the .Net remoting/serialization to work.
		/// </summary>
		public ReviewDetailType( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			// Empty
		}

		// Public constructor
		/// <summary>
		/// Default Constructor of the Business Entity.
		/// This constructor will be used when the Business entity is instantiated by one client
		/// of the service.
		/// </summary>
		public ReviewDetailType() : base ()
		{
			// empty
		}

		#endregion
		
		#region Business entity methods
		/// <summary>
		///						
		/// Description: This method is called when performing an invidual Add of the BE, (Insert)
		/// 
		///
		/// Pre-conditions:	None
		///
		/// Post-conditions: None
		///	</summary>
		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			// Call GenericTransaction  
			oResult = BeginTransaction("A_1092_3939");
			// If BeginTransaction fails, nothing is attempted and its failure result is returned
			// as is; no rollback is needed because no transaction was opened.
			if (oResult.IsSuccess)
			{
				try
				{
					// Call the Business Add Internal method
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// Call GenericTransaction
						oResult = CommitTransaction("A_1092_3939");
					}
					else
					{
						// A failed AddInternal result is kept and the rollback result is appended
						// to it, so the caller sees the original error, not just the rollback
						// status.
						oResult += RollBackTransaction("A_1092_3939");
					}
				}
				catch (Exception e)
				{
					// Call GenericTransaction 
					oResult += RollBackTransaction("A_1092_3939");
					// Added after the rollback result, so the returned Result carries both the
					// rollback outcome and the exception that caused it.
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}

			// return the Result
			return oResult;
		}

		/// <summary>
		///						
		/// Description:  This method is called automatically when "calling Update on the bus entity or collection", (Update)
		///   
		///
		/// Pre-conditions:	None.   
		///
		/// Post-conditions: None.   
		///	</summary>
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Call GenericTransaction
			oResult = BeginTransaction("U_1092_3939");
			if (oResult.IsSuccess)
			{
				// call the business Update Internal method
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						// On success the commit result replaces the update result, so a failed
						// commit is reported even though UpdateInternal succeeded.
						oResult = CommitTransaction("U_1092_3939");
					}
					else
					{
						oResult += RollBackTransaction("U_1092_3939");
					}
				}
				catch (Exception e)
				{
					// Call GenericTransaction 
					oResult += RollBackTransaction("U_1092_3939");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			// return the Result
			return oResult;
		}

		/// <summary>
		///						
		/// Description:This method is called automatically when "calling Delete on the bus entity or collection". (Delete)
		///   
		///
		/// Pre-conditions:	None.   
		///
		/// Post-conditions: None.   
		///	</summary>
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			// Call GenericTransaction
			oResult = BeginTransaction("D_1092_3939");
			if (oResult.IsSuccess)
			{
				try
				{
					// call the business Delete Internal method
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1092_3939");
					}
					else
					{
						oResult += RollBackTransaction("D_1092_3939");
					}
				}
				catch (Exception e)
				{
					// Call GenericTransaction 
					oResult += RollBackTransaction("D_1092_3939");
					// Each operation uses its own error code (Add 2031, Update 2032, Delete 2033)
					// so the failing step can be told apart in the result.
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		#endregion
	}
}
