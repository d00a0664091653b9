using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// ProcessStateInspectionStatusCheck Business Component.
	/// </summary>
	[Serializable()]
	public class ProcessStateInspectionStatusCheck : ProcessStateInspectionStatusCheckBase, IProcessStateInspectionStatusCheck
	{
        #region Constructors 

		/// <summary>
		/// Serialization constructor; state restoration is left entirely to the base class.
		/// </summary>
		public ProcessStateInspectionStatusCheck(SerializationInfo info, StreamingContext context)
				:base(info, context)
		{}

		public ProcessStateInspectionStatusCheck()
			: base()
		{}

		#endregion

		/// <summary>
		/// Base Add
		/// This method is used to add the object and can only be called if in an new or updated state
		/// This method will call the base data object and validate the object.
		/// If the base object validates true then this will save the object.
		/// This method should called directly when adding an object.
		/// The AddInternal will subscribe to the DataStore's PreInsert and PostInsert event to save any related child
		/// collections.
		/// 
		/// This method will begin and commit the transaction. If a transaction already exist on the calling class
		/// when this is called, it will throw a transaction error.
		/// </summary>
		public override Result Add()
		{          
			Result result = Result.Success;
			// The same transaction name is used for begin, commit and rollback; changing one of
			// them without the others leaves the transaction unmatched.
			result = BeginTransaction("AddPSInspSC");        
			// If the transaction cannot begin, nothing is saved and the begin failure is returned
			// as is.
			if (result.IsSuccess)
			{            
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// Commit replaces the result rather than adding to it, so a successful add
						// reports only the commit outcome.
						result = CommitTransaction("AddPSInspSC");
					}
					else
					{
						// A failed AddInternal keeps its own result and adds the rollback outcome
						// to it, so the original failure reason is not lost.
						result += RollBackTransaction("AddPSInspSC");
					}
				}
				catch (Exception eSys)
				{
					// Rollback runs before the fatal result is appended, so an exception thrown
					// inside AddInternal still releases the "AddPSInspSC" transaction and the
					// caller receives both outcomes combined.
					result += RollBackTransaction("AddPSInspSC");
					result += new Result(2031, ResultSeverity.FatalError, eSys);
				}
			}
			return result;
		}

		/// <summary>
		/// Base Update
		/// This method is used to update the object and can only be called if in an updated state.
		/// This method will call the base data object and validate the object.
		/// If the base object validates true then this will save the object.
		/// This method should called directly when adding an object.
		/// The UpdateInternal will subscribe to the DataStore's PreInsert and PostInsert event to save any related child
		/// collections.
		/// 
		/// This method will begin and commit the transaction. If  a transaction already exist on the calling class
		/// when this is called, it will throw a transaction error.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdatePSInspSC");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdatePSInspSC");
					}
					else
					{
						result += RollBackTransaction("UpdatePSInspSC");
					}
				}
				catch (Exception eSys)
				{
					// As in Add, rollback comes first, then fatal result 2032 records the
					// exception.
					result += RollBackTransaction("UpdatePSInspSC");
					result += new Result(2032, ResultSeverity.FatalError, eSys);
				}
			}
			return result;
		}

		/// <summary>
		/// Base Delete
		/// This method is used to delete the object and can only be called if in a valid state.
		/// This method will call the base data object and validate the object.
		/// If the base object validates true then this will save the object.
		/// This method should called directly when deleting an object.
		/// The DeleteInternal will subscribe to the DataStore's PreInsert and PostInsert event to save any related child
		/// collections.
		/// 
		/// This method will begin and commit the transaction. If  a transaction already exist on the calling class
		/// when this is called, it will throw a transaction error.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("DeletePSInspSC");
			if (result.IsSuccess)
			{
				try
				{
					// Delete follows the same begin, commit or roll back pattern as Add and Update
					// under its own transaction name.
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeletePSInspSC");
					}
					else
					{
						result += RollBackTransaction("DeletePSInspSC");
					}
				}
				catch (Exception eSys)
				{
					// As in Add, rollback comes first, then fatal result 2033 records the
					// exception.
					result += RollBackTransaction("DeletePSInspSC");
					result += new Result(2033, ResultSeverity.FatalError, eSys);
				}
			}
			return result;
		}
	}
}
