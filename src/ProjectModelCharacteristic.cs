/*
 * Persists a project model characteristic by wrapping the base class's add, update and delete
 * operations in a named database transaction. Each method begins the transaction, runs the
 * matching internal operation, commits if it succeeded and rolls back if it failed. An exception
 * thrown after the transaction began also triggers a rollback, followed by an error with code
 * 2031, 2032 or 2033.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Project
{
	[Serializable()]
	public class ProjectModelCharacteristic : ProjectModelCharacteristicBase, IProjectModelCharacteristic
	{

		#region Constructors

		public ProjectModelCharacteristic()
		{}

		#region Serialization

		public ProjectModelCharacteristic(SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{}
		#endregion

		#endregion


		/// <summary>
		/// Add the ProjectModelCharacteristic to the database.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// If the transaction cannot begin, no work runs and that failure is returned as is.
			result = this.BeginTransaction("AddProjModelChar");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// On success the commit outcome replaces the internal result, so a failed
						// commit is what the caller sees.
						result = this.CommitTransaction("AddProjModelChar");
					}
					else
					{
						// Appending with += keeps the internal failure and adds the rollback
						// outcome to it.
						result += this.RollBackTransaction("AddProjModelChar");
					}
				}
				catch (Exception ex)
				{
					// Rolling back first means the transaction is not left open when an exception
					// is thrown, including one thrown by the commit.
					result += this.RollBackTransaction("AddProjModelChar");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return result;
		}


		/// <summary>
		/// Update the ProjectModelCharacteristic record to the database.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("UpdateProjModelChar");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("UpdateProjModelChar");
					}
					else
					{
						result += this.RollBackTransaction("UpdateProjModelChar");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("UpdateProjModelChar");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return result;
		}


		/// <summary>
		/// Delete the ProjectModelCharacteristic from the database.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("DeleteProjModelChar");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteProjModelChar");
					}
					else
					{
						result += this.RollBackTransaction("DeleteProjModelChar");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("DeleteProjModelChar");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
	}
}
