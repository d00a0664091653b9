#pragma warning disable 1591

namespace Welririx.CDR.Project
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;

	#region Component FilterGroup

	/// <summary>
	/// The BO representation of zone FILTERGROUP.
	/// </summary>
	[Serializable()]
	public class FilterGroup : FilterGroupBase, IFilterGroup
	{
		/// <summary>
		/// Savepoint names are passed to every begin, commit and rollback call of one operation, so
		/// each operation must use one constant throughout; Add, Update and Delete keep separate
		/// names.
		/// </summary>
		private const string AddSavePoint = "A_1028_4613";
		private const string UpdateSavePoint = "U_1028_4613";
		private const string DeleteSavePoint = "D_1028_4613";

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterGroup"/> class.
		/// </summary>
		public FilterGroup() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterGroup"/> class for serialization.
		/// </summary>
		/// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo"/> object.</param>
		/// <param name="context">A <see cref="System.Runtime.Serialization.StreamingContext"/> object that contains the source and destination of the serialized stream.</param>
		public FilterGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The method to add the business object.
		/// </summary>
		/// <returns>The Result of the method.</returns>
		public override Result Add()
		{
			Result res = Result.Success;

			// If the transaction cannot start, the internal work is skipped and the failed Result
			// is returned unchanged.
			res = BeginTransaction(AddSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed AddInternal is not committed; the rollback Result is appended
						// so the original failure stays in the returned Result.
						res = res.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception x)
				{
					// An exception leaves the savepoint open, so it is rolled back before code
					// 2031 is added with the exception attached.
					res = res.Add(RollBackTransaction(AddSavePoint));
					res = res.Add(new Result(2031, ResultSeverity.Error, x));
				}
			}
			return res;

		}

		/// <summary>
		/// The method to update the business object.
		/// </summary>
		/// <returns>The Result of the method.</returns>
		public override Result Update()
		{
			Result res = Result.Success;

			res = BeginTransaction(UpdateSavePoint);
			if (res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						res = res.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception x)
				{
					res = res.Add(RollBackTransaction(UpdateSavePoint));
					// Same pattern as Add, with code 2032 marking an exception during update.
					res = res.Add(new Result(2032, ResultSeverity.Error, x));

				}
			}
			return res;
		}

		/// <summary>
		/// The method to delete the business object.
		/// </summary>
		/// <returns>The Result of the method.</returns>
		public override Result Delete()
		{
			Result res = Result.Success;

			res = BeginTransaction(DeleteSavePoint);
			if (res.IsSuccess)
			{

				try
				{

					res = DeleteInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						res = res.Add(RollBackTransaction(DeleteSavePoint));
					}

				}
				catch (Exception x)
				{
					res = res.Add(RollBackTransaction(DeleteSavePoint));
					// Same pattern as Add, with code 2033 marking an exception during delete.
					res = res.Add(new Result(2033, ResultSeverity.Error, x));
				}

			}
			return res;
		}


	}
	#endregion FilterGroup

}
#pragma warning restore 1591
