/*
 * Wraps the inherited internal add, update and delete steps in a named transaction. Each operation
 * begins the transaction, runs its internal step, commits on success and otherwise rolls back. If
 * beginning the transaction fails, that result is returned and the internal step never runs.
 */
#region Using directives

using System;
using System.Runtime.Serialization;

using Welririx.Core;



#endregion


namespace Welririx.CDR.Project
{
	#region LicenseGroupType

	///<summary>
	///LicenseGroupType
	///</summary>
	/// <remarks>LicenseGroupType.</remarks>
	[Serializable]
	public class LicenseGroupType : LicenseGroupTypeBase, ILicenseGroupType
	{
        #region Constructors

		/// <summary>
		/// Serialization constructor; all state is restored by the base.
		/// </summary>
		public LicenseGroupType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public LicenseGroupType() : base() 
		{
		}

		#endregion // Constructors


			#region CRUD

			public override Result Add()
			{
				Result result = Result.Success;

				// The same transaction name is passed to begin, commit and rollback so the three
				// calls refer to one transaction.
				result = this.BeginTransaction("A_1092_3770");
				if (result.IsSuccess)
				{
					try
					{
						result = AddInternal();

						if (result.IsSuccess)
						{
							// Assignment replaces the internal result, so on success the caller
							// sees only the commit outcome.
							result = this.CommitTransaction("A_1092_3770");
						}                    
						else
						{
							// Appending keeps the internal failure and adds the rollback outcome
							// to it.
							result += this.RollBackTransaction("A_1092_3770");
						}
					}
					catch (Exception e)
					{
						result +=  this.RollBackTransaction("A_1092_3770");
						// After rolling back, error 2031 carrying the exception is added; update
						// and delete use 2032 and 2033.
						result += new Result(2031, ResultSeverity.Error, e);
					}
				}

				return result;
			}

			public override Result Update()
			{
				Result result = Result.Success;

				result = this.BeginTransaction("U_1092_3770");
				if (result.IsSuccess)
				{
					try
					{
						result = UpdateInternal();

						if (result.IsSuccess)
						{
							result = this.CommitTransaction("U_1092_3770");
						}
						else
						{
							result += this.RollBackTransaction("U_1092_3770");
						}
					}
					catch (Exception e)
					{
						result += this.RollBackTransaction("U_1092_3770");
						result += new Result(2032, ResultSeverity.Error, e);
					}
				}

				return result;
			}

			public override Result Delete()
			{
				Result result = Result.Success;

				result = this.BeginTransaction("D_1092_3770");
				if (result.IsSuccess)
				{
					try
					{
						result = DeleteInternal();

						if (result.IsSuccess)
						{
							result = this.CommitTransaction("D_1092_3770");
						}
						else
						{
							result += this.RollBackTransaction("D_1092_3770");
						}
					}
					catch (Exception e)
					{
						result +=  this.RollBackTransaction("D_1092_3770");
						result += new Result(2033, ResultSeverity.Error, e);
					}
				}
				return result;
			}
			#endregion // CRUD

	}

	#endregion // LicenseGroupType
}
