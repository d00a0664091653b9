/*
 * Persists a review result by running each base insert, update or delete step inside its own named
 * transaction, committing when the step succeeds and rolling back when it fails or throws. The
 * obsolete wrapper methods only forward to Add, Update and Delete, so both entry points share the
 * same transaction handling.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Component Class.
	/// </summary>
	[Serializable()]
	public class ReviewResult : ReviewResultBase, IReviewResult
	{
		#region Constructors

		public ReviewResult(SerializationInfo info, StreamingContext context) : 
			base(info, context)
		{
		}
		
		public ReviewResult() : 
			base()
		{
		}
		#endregion
		
			#region CRUD Methods	
			
			[Obsolete("This method has been deprecated, use the Add method")]
			public Result AddReviewResult()
			{
				Result oResult = Result.Success;
				oResult = this.Add();
				return oResult;
			}

			[Obsolete("This method has been deprecated, use the Update method")]
			public Result UpdateReviewResult()
			{
				Result oResult = Result.Success;
				oResult = this.Update();
				return oResult;
			}

			[Obsolete("This method has been deprecated, use the Delete method")]
			public Result DeleteReviewResult()
			{
				Result oResult = Result.Success;
                oResult = this.Delete();
				return oResult;
			}

			public override Result Add()
			{
				Result oResult = Result.Success;
				// If the transaction cannot start, the insert is skipped and the start failure is
				// returned as is; the same name must be given to the later commit or rollback.
				oResult = BeginTransaction("A_1092_3624");
				if (oResult.IsSuccess)
				{
					try
					{
						oResult = AddInternal();
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("A_1092_3624");
						}
						else
						{
							// The rollback result is added with += so the original failure from
							// AddInternal stays in the returned result.
							oResult += RollBackTransaction("A_1092_3624");
						}
					}
					catch (Exception ex)
					{
						oResult += RollBackTransaction("A_1092_3624");
						// The exception is added as error 2031 on top of the result from before
						// the throw and the rollback's outcome; Update and Delete use 2032 and
						// 2033.
						oResult += new Result(2031, ResultSeverity.Error, ex);
					}
				}
				return oResult;
			}

			public override Result Update()
			{
				Result oResult = Result.Success;
				oResult = BeginTransaction("U_1092_3624");
				if (oResult.IsSuccess)
				{
					try
					{
						oResult = UpdateInternal();
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("U_1092_3624");
						}
						else
						{
							oResult += RollBackTransaction("U_1092_3624");
						}
					}
					catch (Exception ex)
					{
						oResult += RollBackTransaction("U_1092_3624");
						oResult += new Result(2032, ResultSeverity.Error, ex);
					}
				}
				return oResult;
			}

			public override Result Delete()
			{
				Result oResult = Result.Success;
				oResult = BeginTransaction("D_1092_3624");
				if (oResult.IsSuccess)
				{
					try
					{
						oResult = DeleteInternal();
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("D_1092_3624");
						}
						else
						{
							oResult += RollBackTransaction("D_1092_3624");
						}
					}
					catch (Exception ex)
					{
						oResult += RollBackTransaction("D_1092_3624");
						oResult += new Result(2033, ResultSeverity.Error, ex);
					}
				}
				return oResult;
			}
		#endregion
	}
}
