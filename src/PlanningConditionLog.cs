using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Represents the Welririx.CDR.Project.PlanningConditionLog component.
	/// </summary>
	[Serializable]
	public class PlanningConditionLog : PlanningConditionLogBase, IPlanningConditionLog
	{
		/// <summary>
		/// Creates a new instance of the Welririx.CDR.Project.PlanningConditionLog component.
		/// </summary>
		public PlanningConditionLog() : base() 
		{
		}

		#region Methods

		/// <summary>
		/// Adds a new instance of the Welririx.CDR.Project.PlanningConditionLog to the data store.
		/// </summary>
		/// <returns>
		/// The method returns a Result object to indicate the outcome of the operation.
		/// If the Add method succeeds the Result will be Result.Success. There are a 
		/// number of reasons why the Add method could fail including security failures,
		/// database failures, and data validation failures. The framework guarantees 
		/// that Add will either succeed and return Result.Success or will fail, it will
		/// restore the state of the underlying data store by rolling back any partially 
		/// completed operations and return a Result object that indicates the reason for 
		/// the failure. 
		/// </returns>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/method[@name="Add"]/*'/>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to BeginTransaction, CommitTransaction and
			// RollBackTransaction, so change all four together or commit and rollback will not
			// match this transaction.
			result = BeginTransaction("A_1092_4244");

			// If the transaction cannot be started, nothing has been written and no rollback is
			// attempted; the failed Result from BeginTransaction is returned as is.
			if (result.IsSuccess)
			{
				try
				{					
					// A failed Result is kept and the rollback outcome is appended with +=, so the
					// caller sees both why the add failed and whether the rollback worked. The
					// commit instead replaces the Result, so a failed commit is returned on its
					// own.
					result = AddInternal();

					// An exception thrown here reaches the catch with result still holding the
					// successful BeginTransaction outcome. The rollback outcome and error 2031,
					// which wraps the exception, are then added to it.
					if (result.IsSuccess)
					{
						// Commit the transaction
						result = CommitTransaction("A_1092_4244");
					}
					else
					{
						// Since the adding failed, rollback all changes
				  result += RollBackTransaction("A_1092_4244");
					}

				}
				catch (Exception e)
				{
					// Since the adding failed, rollback all changes
					result += RollBackTransaction("A_1092_4244");

					// Return the result of the operation
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}

		/// <summary>
		/// Updates an existing instance of the Welririx.CDR.Project.PlanningConditionLog to the data source.
		/// </summary>
		/// <returns>
		/// The method returns a Result object to indicate the outcome of the operation.
		/// If the Update method succeeds the Result will be Result.Success. There are a 
		/// number of reasons why the Update method could fail including security failures,
		/// database failures, and data validation failures. The framework guarantees 
		/// that Update will either succeed and return Result.Success or will fail, it will
		/// restore the state of the underlying data store by rolling back any partially 
		/// completed operations and return a Result object that indicates the reason for 
		/// the failure. 
		/// </returns>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/method[@name="Update"]/*'/>
		public override Result Update()
		{
			Result result = Result.Success;

			// Update follows the same pattern as Add, with its own transaction name. Keep the name
			// identical in all four calls.
			result = BeginTransaction("U_1092_4244");

			if (result.IsSuccess)
			{
				try
				{					
					// An exception is rolled back and reported as error 2032, so callers can tell
					// an update failure from an add (2031) or a delete (2033).
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						// Commit the transaction
						result = CommitTransaction("U_1092_4244");
					}
					else
					{
						// Since the update failed, rollback all changes
				  result += RollBackTransaction("U_1092_4244");
					}

				}
				catch (Exception e)
				{
					// Since the update failed, rollback all changes
					result += RollBackTransaction("U_1092_4244");

					// Return the result of the operation
					result += new Result(2032, ResultSeverity.Error, e);					
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes an existing instance of the Welririx.CDR.Project.PlanningConditionLog from the data source.
		/// </summary>
		/// <returns>
		/// The method returns a Result object to indicate the outcome of the operation.
		/// If the Delete method succeeds the Result will be Result.Success. There are a 
		/// number of reasons why the Delete method could fail including security failures,
		/// database failures, and data validation failures. The framework guarantees 
		/// that Delete will either succeed and return Result.Success or will fail, it will
		/// restore the state of the underlying data store by rolling back any partially 
		/// completed operations and return a Result object that indicates the reason for 
		/// the failure. 
		/// </returns>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/method[@name="Delete"]/*'/>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Delete follows the same pattern, and its name must also match in all four calls. A
			// delete that fails after partial work is rolled back, not committed.
			result = BeginTransaction("D_1092_4244");

			if (result.IsSuccess)
			{
				try
				{					
					// An exception here is rolled back and reported as error 2033 with the
					// exception attached.
					result = DeleteInternal();
					
					if (result.IsSuccess)
					{
						// Commit the transaction
						result = CommitTransaction("D_1092_4244");
					}
					else
					{
						// Since the delete failed, rollback all changes
				  result += RollBackTransaction("D_1092_4244");
					}
				}
				catch (Exception e)
				{
					// Since the delete failed, rollback all changes
					result += RollBackTransaction("D_1092_4244");

					// Return the result of the operation
					result += new Result(2033, ResultSeverity.Error, e);					
				}
			}

			return result;
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Deserializes an instance of the Welririx.CDR.Project.PlanningConditionLog from a serialized state.
		/// </summary>
		/// <include file='cs_include.xml' path='doc/example[@file="Project/PlanningConditionLog.cs" and @path="example/class[@name="PlanningConditionLog"]/constructor[@name="MTcs_CAConstructorSI"]/*'/>
		/// <exclude/>
		public PlanningConditionLog(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}

		#endregion
	}
}
