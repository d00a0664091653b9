using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// This is the project version of the class.  It is used to 
	/// add functionality that is independant of the base class.  It has
	/// a base class that contains all of the logic that is linked to the
	/// UDT for the component
	/// </summary>
	[Serializable]
	public class ApplicationDetailType : ApplicationDetailTypeBase, IApplicationDetailType 
	{
		/// <summary>
		///  Public constructor for the ApplicationDetailType component.
		/// </summary>
		public ApplicationDetailType( SerializationInfo info, StreamingContext context ) : 
			base ( info, context )
		{
		}
		/// <summary>
		/// This is the default constructor for the component.  It will simply call
		/// the base class's constructor.
		/// </summary>
		public ApplicationDetailType() : 
			base ()
		{
		}

		/// <summary>
		/// This method is now obsolete.  Use the Add() method instead.
		/// </summary>
		/// <returns>A Result indicating the success of the method</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
		public Result AddApplicationDetailType()
		{
			Result result = Result.Success;

			// Kept for older callers; it only forwards to Add, so both behave alike.
			result = Add();

			return result;
		}
		/// <summary>
		/// This method is now obsolete.  Use the Update() method instead.
		/// </summary>
		/// <returns>A Result indicating the success of the method</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateApplicationDetailType()
		{
			Result result = Result.Success;

			result = Update();

			return result;
		}
		/// <summary>
		/// This method is now obsolete.  Use the Delete() method instead.
		/// </summary>
		/// <returns>A Result indicating the success of the method</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteApplicationDetailType()
		{
			Result result = Result.Success;

			result = Delete();

			return result;
		}


		/// <summary>
		/// This method causes an insert into the database based on the 
		/// key values provided.
		/// </summary>
		/// <returns>A Result indicating the success of the method</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same name is passed to begin, commit and rollback; all three calls must use the
			// same name. If the transaction cannot start, nothing is written and that failure is
			// returned.
			result = BeginTransaction("AddApplDtlType");

			if ( result.IsSuccess ) 
			{
				try
				{
					result = AddInternal();

					if ( result.IsSuccess ) 
					{
						// Commit replaces the Result, so a failed commit is reported by its own
						// result alone.
						result = CommitTransaction("AddApplDtlType");
					}
					else
					{
						// The rollback outcome is added to the failing Result rather than
						// replacing it, so the caller still sees why AddInternal failed.
						result += RollBackTransaction("AddApplDtlType");
					}
				}
				catch(System.Exception e)
				{
					// Rollback runs before the error is added, so the transaction is closed even
					// when AddInternal throws. The returned Result then carries the rollback
					// outcome plus DA_ADD_FAILED with the exception.
					result += RollBackTransaction("AddApplDtlType");
					result += new Result((Int32)DataAccessErrors.DA_ADD_FAILED, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// This method causes an update of the database based on the 
		/// key values provided.
		/// </summary>
		/// <returns>A Result indicating the success of the method</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("UpdateApplDtlType");

			if ( result.IsSuccess ) 
			{
				try 
				{
					result = UpdateInternal();

					if ( result.IsSuccess ) 
					{
						result = CommitTransaction("UpdateApplDtlType");	
					}
					else
					{
						result += RollBackTransaction("UpdateApplDtlType");
					}
				}
				catch(System.Exception e)
				{
					// Rollback runs before DA_UPDATE_FAILED is added, so the transaction is closed
					// even when UpdateInternal throws.
					result += RollBackTransaction("UpdateApplDtlType");
					result += new Result((Int32)DataAccessErrors.DA_UPDATE_FAILED, ResultSeverity.Error, e);
				}
			}

			return result;
		}


		/// <summary>
		/// This method loads the project component by its key and then deletes it.
		/// </summary>
		/// <returns>A Result indicating the success of the method</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("DeleteApplDtlType");

			if ( result.IsSuccess == true )
			{
				try 
				{
					// Delete loads the row by its key first; if that load fails, DeleteInternal is
					// never called and the transaction is rolled back.
					result = LoadByKey();

					if (result.IsSuccess == true )
					{
						result = DeleteInternal();
					}

					if ( result.IsSuccess ) 
					{ 
						result = CommitTransaction("DeleteApplDtlType");	
					}
					else
					{
						result += RollBackTransaction("DeleteApplDtlType");
					}
				}
				catch(System.Exception e)
				{
					// Any exception from LoadByKey or DeleteInternal rolls back and adds
					// DA_DELETE_FAILED.
					result += RollBackTransaction("DeleteApplDtlType");
					result += new Result((Int32)DataAccessErrors.DA_DELETE_FAILED, ResultSeverity.Error, e);
				}
			}

			return result;
		}
	}
}
