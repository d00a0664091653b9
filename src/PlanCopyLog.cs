#region Using directives

using System;
using Welririx.Core;


#endregion

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents a PlanCopyLog object.
	/// </summary>
	[Serializable()]
	public class PlanCopyLog : PlanCopyLogBase, IPlanCopyLog
	{

		#region Constructors

		/// <summary>
		/// Column defaults are set by the base class.
		/// </summary>
		public PlanCopyLog() : base()
		{
		}


		#region Serialization Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="PlanCopyLog"/> class.
		/// This constructor is defined to take care of the serialization process.
		/// </summary>
		/// <param name="info">Serialization Info.</param>
		/// <param name="context">Serialization Context.</param>
		public PlanCopyLog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		} 

		#endregion


		#endregion

		#region Methods

		#region Add

		/// <summary>
		/// [Obsolete("This method has been deprecated, use the Add method")]
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddLog()
		{
			Result result = Result.Success;

			// Kept only to forward to Add, so both paths share one transaction.
			result = Add();

			return result;
		}
		/// <summary>
		/// Adds the PlanCopyLog object to the database.
		/// </summary>
		public override Result Add()
		{
			Result oMethodResult = Result.Success;

			// The transaction name passed to begin must match the one passed to commit and
			// rollback; Add, Update and Delete each use their own name.
			oMethodResult = this.BeginTransaction("A_1092_6535");

			if (oMethodResult.IsSuccess)
			{
				try
				{
					// Commit runs only when the insert succeeded; nothing is written outside the
					// transaction.
					oMethodResult = this.AddInternal();

					if (oMethodResult.IsSuccess)
					{
						oMethodResult = this.CommitTransaction("A_1092_6535");
					}
					else
					{
						// Rollback is added to the failed result rather than replacing it, so the
						// caller sees both the AddInternal failure and any rollback error.
						oMethodResult += this.RollBackTransaction("A_1092_6535");
					}
				}
				catch (System.Exception ex)
				{
					// An exception thrown inside AddInternal or the commit still rolls back, and
					// is returned as error 2031 instead of propagating.
					oMethodResult += this.RollBackTransaction("A_1092_6535");
					oMethodResult += new Result(2031,
						ResultSeverity.Error,
						ex);
				}
			}

			return oMethodResult;
		}
		#endregion Add

		#region Update

		/// <summary>
		/// Updates the origin data store for this object.
		/// </summary>
		public override Result Update()
		{
			Result oMethodResult = Result.Success;

			oMethodResult = this.BeginTransaction("U_1092_6535");

			if (oMethodResult.IsSuccess)
			{
				try
				{
					oMethodResult = this.UpdateInternal();

					if (oMethodResult.IsSuccess)
					{
						oMethodResult = this.CommitTransaction("U_1092_6535");
					}
					else
					{
						oMethodResult += this.RollBackTransaction("U_1092_6535");
					}
				}
				catch (System.Exception ex)
				{
					oMethodResult += this.RollBackTransaction("U_1092_6535");
					// Same rollback rule as Add, with error 2032 for an exception during update.
					oMethodResult += new Result(2032,
						ResultSeverity.Error,
						ex);
				}
			}

			return oMethodResult;
		}
		#endregion Update

		#region Delete

		/// <summary>
		/// Deletes the instance from the database.
		/// </summary>
		public override Result Delete()
		{
			Result oMethodResult = Result.Success;

			oMethodResult = this.BeginTransaction("D_1092_6535");

			if (oMethodResult.IsSuccess)
			{
				try
				{
					oMethodResult = this.DeleteInternal();

					if (oMethodResult.IsSuccess)
					{
						oMethodResult = this.CommitTransaction("D_1092_6535");
					}
					else
					{
						oMethodResult += this.RollBackTransaction("D_1092_6535");
					}
				}
				catch (System.Exception ex)
				{
					oMethodResult += this.RollBackTransaction("D_1092_6535");
					// Same rollback rule as Add, with error 2033 for an exception during delete.
					oMethodResult += new Result(2033,
						ResultSeverity.Error,
						ex);
				}
			}

			return oMethodResult;
		}
		#endregion Delete

		#endregion Main
	}
}
