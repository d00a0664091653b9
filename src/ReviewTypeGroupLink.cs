/*
 * Runs each of Add, Update and Delete inside its own savepoint transaction around the matching
 * base internal operation. The transaction commits when that operation succeeds and rolls back
 * when it fails or throws, and the outcome always comes back as a Result rather than an exception.
 */
using System;
using Welririx.Core;
using System.Runtime.Serialization;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// ReviewTypeGroupLink provides custom functionality for a
	/// ReviewTypeGroupLink object.
	/// </summary>
	/// <remarks><para>All manual changes to the class should be done in this 
	/// file.
	/// </para>
	/// </remarks>
	[Serializable]
	public class ReviewTypeGroupLink : ReviewTypeGroupLinkBase, IReviewTypeGroupLink
	{
		#region CallLevel Savepoints
		/// <summary>
		/// Each operation passes the same savepoint name to begin, commit and rollback, so all
		/// three calls refer to one savepoint.
		/// </summary>
		private const string AddSavePoint = "A_1028_4618";
		private const string UpdateSavePoint = "U_1028_4618";
		private const string DeleteSavePoint = "D_1028_4618";
		#endregion

		#region Constructors
		public ReviewTypeGroupLink() : base()
		{}

		public ReviewTypeGroupLink( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{}
		#endregion

		#region Save and Functions\Methods

		#region Add
		public override Result Add()
		{
			Result Result = Result.Success;

			// If the transaction cannot begin, AddInternal never runs and the begin result is
			// returned unchanged.
			Result = BeginTransaction(AddSavePoint);
			if (Result.IsSuccess)
			{
				try
				{
					Result = base.AddInternal();
					if (Result.IsSuccess)
					{
						// On success the commit result replaces the AddInternal result, so a
						// failed commit is what the caller sees.
						Result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback result is merged into the failing result, keeping both the
						// original error and any rollback error.
						Result = Result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					Result = Result.Add(RollBackTransaction(AddSavePoint));
					// The exception is caught and added as an error after rollback, so it does not
					// propagate to the caller.
					Result = Result.Add(new Result((uint)ComponentMessages.AddException, ResultSeverity.Error, e));
				}
			}

			return Result;
		}
		#endregion

		#region Update
		public override Result Update()
		{
			Result Result = Result.Success;

			Result = BeginTransaction(UpdateSavePoint);
			if (Result.IsSuccess)
			{
				try
				{
					// Follows the same begin, commit and rollback flow as Add, using the update
					// savepoint and message.
					Result = base.UpdateInternal();
					if (Result.IsSuccess)
					{
						Result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						Result = Result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					Result = Result.Add(RollBackTransaction(UpdateSavePoint));
					Result = Result.Add(new Result((uint)ComponentMessages.UpdateException, ResultSeverity.Error, e));
				}
			}

			return Result;
		}
		#endregion

		#region Delete
		public override Result Delete()
		{
			Result Result = Result.Success;

			Result = BeginTransaction(DeleteSavePoint);
			if (Result.IsSuccess)
			{
				try
				{
					// Follows the same flow as Add, using the delete savepoint and message.
					Result = base.DeleteInternal();
					if (Result.IsSuccess)
					{
						Result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						Result = Result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					Result = Result.Add(RollBackTransaction(DeleteSavePoint));
					Result = Result.Add(new Result((uint)ComponentMessages.DeleteException, ResultSeverity.Error, e));
				}
			}

			return Result;
		}
		#endregion

		#endregion
	}
}
