using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;


namespace Welririx.CDR.Project
{



/// <summary>
///  Base Class:
///  <see cref="Welririx.CDR.Project.LogTypeBase">LogTypeBase class definition</see>
/// </summary>
	
	[Serializable]

	public class LogType : LogTypeBase, ILogType
	{
		
		#region Serialization 

		/// <summary>
		/// Rebuilds a LogType from serialized data; the base constructor restores its state.
		/// </summary>
		public LogType(SerializationInfo info,StreamingContext context) : base (info, context) 
		{
		}

		#endregion
		
		
		///<summary>
		///Default Constructor
		///</summary>
		public LogType() : base()
		{
		}

		
		

		#region Add

		/// <summary>
		/// Adds this component permanently to the data store.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <seealso cref="Welririx.Core.Result">Result Class</seealso>
		/// <remarks>
		/// <para><b>Specific Rules:</b></para>
		/// <list type="bullet">
		/// <item>Check that the component is capable of being Added.</item>
		/// <item>Add the component to the data store and any child components.</item>
		/// <item>Set the <see cref="IsDeleted"/> property to false, <see cref="IsLoaded"/> property to true;
		/// and <c>IsValiDateComponent</c> to false.</item>
		/// <item>Create and set the previous data storage instance.</item>
		/// <item>Set  all triggers, <c>IsProcessing</c>, <c>IsProcessingOffline</c> and <c>Owner</c>  property to null;</item>
		/// <item>Carry out any post Add actions.</item>
		/// <item>Inform the framework of the change in the state of the component.</item>
		/// </list>
		/// <para>
		/// If the component has the <see cref="ComponentCode.IsStatus">IsStatus</see> property set the
		/// new status is recorded.
		/// </para>
		/// </remarks>
		public override Result Add()
		{
			// Nothing is attempted when BeginTransaction fails; its result is returned as is.
			Result myResult = Result.Success;
			
			// Begin, commit and rollback all use the same name; changing one without the others
			// leaves the transaction unmatched.
			myResult = this.BeginTransaction("A_1092_3611");
			if (myResult.IsSuccess)
			{
				// A throw from AddInternal skips the plain rollback below, so the catch must roll
				// back too, or the transaction stays open.
				try
				{
					myResult = this.AddInternal();
					if (myResult.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is reported even though AddInternal succeeded.
						myResult = this.CommitTransaction("A_1092_3611");
					}
					else
					{
						// The failing result from AddInternal is kept and the rollback outcome
						// appended, so the caller sees why the add failed.
						myResult += this.RollBackTransaction("A_1092_3611");
					}
				}
				catch (Exception e)
				{
					// The rollback result is added before the UIF_2031 error, so both outcomes
					// reach the caller rather than one hiding the other.
					myResult += this.RollBackTransaction("A_1092_3611");
					myResult += new Result((long)FrameworkUIMessages.UIF_2031, ResultSeverity.Error, e);
				}
			}
			return myResult;
		}

		#endregion
		
		#region Update

		/// <summary>
		/// Updates the data store to reflect the state of the component.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <seealso cref="Welririx.Core.Result">Result Class</seealso>
		/// <remarks>
		/// <para><b>Specific Rules:</b></para>
		/// <list type="bullet">
		/// <item>Check that the component is capable of being Updated.</item>
		/// <item>Update the component's data store and any child components.</item>
		/// <item>Set the <see cref="IsDeleted"/> property to false, <see cref="IsLoaded"/> property to true;
		/// and <c>IsValiDateComponent</c> to false.</item>
		/// <item>Create and set the previous data storage instance.</item>
		/// <item>Set <c>IsProcessing</c>, <c>IsProcessingOffline</c> and <c>Owner</c> 
		/// to false or null as appropriate.</item>
		/// <item>Carry out any post Addupdate actions.</item>
		/// <item>Inform the framework of the change in the state of the component.</item>
		/// </list>
		/// <para>
		/// If the component has the <see cref="ComponentCode.IsStatus">IsStatus</see> property set the
		/// new status is recorded.
		/// </para>
		/// </remarks>
		public override Result Update()
		{
			Result myResult = Result.Success;
			
			// Begin, commit and rollback share the name "U_1092_3611" and must stay matched.
			myResult = this.BeginTransaction("U_1092_3611");
			if (myResult.IsSuccess)
			{
				// Same pattern as Add: the catch rolls back, then adds UIF_2032 with the
				// exception.
				try
				{
					// A failed UpdateInternal keeps its own result and appends the rollback
					// outcome.
					myResult = this.UpdateInternal();
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("U_1092_3611");
					}
					else
					{
						myResult += this.RollBackTransaction("U_1092_3611");
					}
				}
				catch (Exception e)
				{
					myResult += this.RollBackTransaction("U_1092_3611");
					myResult += new Result((long)FrameworkUIMessages.UIF_2032, ResultSeverity.Error, e);
				}
			}
			return myResult;
		}

		#endregion
		
		#region Delete
		
		/// <summary>
		/// Provides a way of removing this component from the data store.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <seealso cref="Welririx.Core.Result">Result Class</seealso>
		/// <remarks>
		/// The component can only be deleted from the data store under the following conditions:
		/// <para>
		///  <list type="bullet">
		///		<item>The component is in a valid state. (not new nor deleted).</item>
		///		<item>The component is writable.</item>
		///		<item>The component exists. i.e. it can be located in the data store.</item>
		/// </list>
		/// </para>
		/// <para>
		/// If this component is successfully deleted the <see cref="IsDeleted"/>
		/// property is set to true.</para>
		/// </remarks>
		public override Result Delete()
		{
			Result myResult = Result.Success;

			// Begin, commit and rollback share the name "D_1092_3611" and must stay matched.
			myResult = this.BeginTransaction("D_1092_3611");
			if (myResult.IsSuccess)
			{
				// Same pattern as Add: the catch rolls back, then adds UIF_2033 with the
				// exception.
				try
				{
					// A failed DeleteInternal keeps its own result and appends the rollback
					// outcome.
					myResult = this.DeleteInternal();
					if (myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("D_1092_3611");
					}
					else
					{
						myResult += this.RollBackTransaction("D_1092_3611");
					}
				}
				catch (Exception e)
				{
					myResult += this.RollBackTransaction("D_1092_3611");
					myResult += new Result((long)FrameworkUIMessages.UIF_2033, ResultSeverity.Error, e);
				}
			}
			return myResult;
		}
		#endregion

		
	}
}
