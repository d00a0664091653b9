using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This class defines the ApplTypeGroupLink, and contains any customizations to the ApplTypeGroupLinkBase.
	/// </summary>
	[System.Serializable()]
	public class ApplTypeGroupLink : ApplTypeGroupLinkBase, IApplTypeGroupLink
	{
        public ApplTypeGroupLink()
		{
		}	
		
		public ApplTypeGroupLink( SerializationInfo info, StreamingContext context ) : base (info, context)
		{
		}

		#region save point names
		#region Required For Add
		/// <summary>
		/// Save point names are passed to both BeginTransaction and the matching Commit or
		/// RollBack, so each operation must use one name throughout.
		/// </summary>
		private const String AddSavePoint = "A_1028_4612";
		#endregion
		#region Required For Update
		private const String UpdateSavePoint = "U_1028_4612";
		#endregion
		#region Required For Delete
		private const String DeleteSavePoint = "D_1028_4612";
		#endregion
		#endregion

		#region IComponent Implementation

		#region Add
		/// <summary>
		/// If BeginTransaction fails, AddInternal never runs and that failure is returned as is.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;	
				
			result = BeginTransaction(AddSavePoint);
			if (result.IsSuccess)
			{
				try
				{
					// AddInternal runs inside the open transaction; any failure result rolls back
					// to the save point instead of committing a partial add.
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction(AddSavePoint);
					else
						result = result.Add(RollBackTransaction(AddSavePoint));
				}
				catch (System.Exception e)
				{
					// On an exception the save point is rolled back before the error is recorded,
					// so the caller gets both the rollback result and the exception.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result((Int64)ResultCode.CORE_ADD_GENERAL_09017, ResultSeverity.Error, e)); // Unexpected exception in AddInternal method
				}			
			}
			return result;
		}	
		#endregion

		#region Update
		/// <summary>
		/// This method will save the data represented by this object to the database.
		/// The update is done within an atomic transaction. 
		///  <br/> 
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction(UpdateSavePoint);

			if ( result.IsSuccess )
			{
				try
				{
					// UpdateInternal's result decides commit or rollback; a failed result keeps
					// its items and gains the rollback result.
					result = UpdateInternal();

					if (result.IsSuccess)
						result = CommitTransaction(UpdateSavePoint);
					else
						result = result.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch (System.Exception e)
				{
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result((Int64)ResultCode.CORE_UPDATE_GENERAL_09018, ResultSeverity.Error, e)); // Unexpected exception in UpdateInternal method
				}
			}

			return result;
		} // Update()
		#endregion

		#region Delete
		/// <summary>
		/// This method will delete the data represented by this object from the database.
		/// The deletion is done within an atomic transaction. 
		///  <br/> 
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction(DeleteSavePoint);

			if ( result.IsSuccess )
			{
				try
				{
					// DeleteInternal runs only after the save point opens; nothing is deleted if
					// BeginTransaction fails.
					result = DeleteInternal();
					if (result.IsSuccess )
					{
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (System.Exception e)
				{
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result((Int64)ResultCode.CORE_DELETE_GENERAL_09019, ResultSeverity.Error, e)); // Unexpected exception in DeleteInternal method
				}
			}


			return result;
		} // Delete()
		#endregion
		#endregion
	}
}
