using System;


using Welririx.Core;



namespace Welririx.CDR.Project
{
    /// <summary>         
    /// Project Results Component                        
    /// </summary>                   
#region Component 
    [Serializable()]
    public class ProcessStateConditionStatusCheck : ProcessStateConditionStatusCheckBase , IProcessStateConditionStatusCheck
{
   #region Singular


     

     #region Constructors
     /// <summary>
     /// Constructs the ProcessStateConditionStatusCheck
     /// </summary>
     public ProcessStateConditionStatusCheck(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context) {
     }

     /// <summary>
     /// Constructor required for Instance life cycle management by the Component Factory
     ///		This constructor is used when creating new instances of the component
     ///		and when deserializing instances of the component that were serialized
     ///		using the Serialize method (defined in Component)
     /// </summary>
     public ProcessStateConditionStatusCheck():base(){
     }

   #endregion

   #region Overridables

     /// <summary>
     /// Override to add specific behavior after all base class behavior
     /// </summary>
	public override Result Add()
     {
         Result myResults = Result.Success;
         // If the transaction cannot be opened, nothing is written and the begin result is
         // returned as is.
         myResults = this.BeginTransaction("AddPSCondSC");
         if (myResults.IsSuccess)
         {
             try
             {
                 // AddInternal runs inside the open transaction. Commit happens only on success,
                 // and a failure keeps its own result plus the rollback's.
                 myResults = AddInternal();          
                 if (myResults.IsSuccess)	
                 myResults = this.CommitTransaction("AddPSCondSC");
                 else
					 myResults += this.RollBackTransaction("AddPSCondSC");
				}
		     catch (Exception e)
			 {
					 // Rollback runs before the error result is appended, so the transaction
					 // opened under this name is closed before the caller sees the failure. Its
					 // result is added with += so the exception result does not replace it.
					 myResults += this.RollBackTransaction("AddPSCondSC");
					 myResults += new Result(2031L, ResultSeverity.Error, e);
		     }
		 }
         return myResults;         
     }

     /// <summary>
     /// Override to add specific behavior after all base class behavior
     /// </summary>
     public override Result Update()
     {
         Result myResults = Result.Success;
         myResults = this.BeginTransaction("UpdatePSCondSC");
         if (myResults.IsSuccess)
         {
             try
             {
                 // A failed update keeps UpdateInternal's result and appends the rollback result
                 // to it.
                 myResults = UpdateInternal();
                 if (myResults.IsSuccess)
                     myResults = this.CommitTransaction("UpdatePSCondSC");
                 else
					 myResults += this.RollBackTransaction("UpdatePSCondSC");
			}
		     catch (Exception e)
			 {
					 // Same ordering as Add. Roll back first, then record 2032 with the exception,
					 // so both results reach the caller.
					 myResults += this.RollBackTransaction("UpdatePSCondSC");
					 myResults += new Result(2032L, ResultSeverity.Error, e);
		     }
		 }
         return myResults;
     }

     /// <summary>
     /// Override to add specific behavior after all base class behavior
     /// </summary>
     public override Result Delete()
     {
         Result myResults = Result.Success;
         // The name passed here must match the commit and rollback names below so they close this
         // transaction.
         myResults = this.BeginTransaction("DeletePSCondSC");
         if (myResults.IsSuccess)
         {
             try
             {
                 // A failed delete keeps DeleteInternal's result and appends the rollback result
                 // to it.
                 myResults = DeleteInternal();
                 if (myResults.IsSuccess)
                     myResults = this.CommitTransaction("DeletePSCondSC");
                 else
					 myResults += this.RollBackTransaction("DeletePSCondSC");
			}
		     catch (Exception e)
			 {
					 // Same ordering as Add. Roll back first, then record 2033 with the exception,
					 // so both results reach the caller.
					 myResults += this.RollBackTransaction("DeletePSCondSC");
					 myResults += new Result(2033L, ResultSeverity.Error, e);
		     }
		 }
         return myResults;
     }

  #endregion
#endregion
}
#endregion
}
