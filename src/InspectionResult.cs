using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// The component class that represents the PROJINSPRESULT table.
  /// This is the default table of the InspectionResult class.
  /// </summary>
  [Serializable]
  public class InspectionResult : InspectionResultBase, IInspectionResult
  {
    #region Serialization Constructors
        
    /// <summary>
    /// Special constructor used for serialization and which will initialize a new instance of the component.
    /// </summary>
    /// <param name="info">Provides the serialization information.</param>
    /// <param name="context">The streaming context.</param>
    public InspectionResult(SerializationInfo info, StreamingContext context): base(info, context)
       {
       }
        
    #endregion
    
    #region Public Constructors

    /// <summary>
    /// Initializes a new instance of the component.
    /// </summary>
    public InspectionResult()
       {
       }        
       
    #endregion

    #region Public Methods
    
    /// <summary>
    /// Saves the information for a new instance of the component to the data store.
    /// </summary>
    /// <remarks>
    /// The primary object is saved to the data store. If successful, all child
    /// components, as applicable, are then saved. If any errors occur while saving the 
    /// information to the data store, function <see cref="Welririx.Core.Business.Component.RollBackTransaction"/>
    /// will be called to roll back any transaction and create an exception that will be
    /// included in the Welririx.Core.Result.
    /// </remarks>
    /// <returns>Welririx.Core.Result</returns>
    [Obsolete("This method has been deprecated, use the Add method")]
    public new Result AddInspectionResult()
    {
      Result theResult = Result.Success;

      // This only delegates to Add, so it gets the same transaction and rollback handling.
      theResult = this.Add();

      return theResult;
    }

    /// <summary>
    /// Saves any updated information of the component to the data store.
    /// </summary>
    /// <remarks>
    /// The primary object is updated to the data store. If successful, all child
    /// components, as applicable, are then updated. If any errors occur while updating the 
    /// information to the data store, function <see cref="Welririx.Core.Business.Component.RollBackTransaction"/>
    /// will be called to roll back any transaction and create an exception that will be
    /// included in the Welririx.Core.Result.
    /// </remarks>
    /// <returns>Welririx.Core.Result</returns>
    [Obsolete("This method has been deprecated, use the Update method")]
    public new Result UpdateInspectionResult()
    {
     Result theResult = Result.Success;

     // This only delegates to Update, so it gets the same transaction and rollback handling.
     theResult = this.Update();

      return theResult;
    }
       
    /// <summary>
    /// Deletes the information of the component from the data store.
    /// </summary>
    /// <remarks>
    /// The primary object and its children are deleted from the data store. 
    /// If any errors occur while deleting the information, function <see cref="Welririx.Core.Business.Component.RollBackTransaction"/>
    /// will be called to roll back any transaction and create an exception that will be
    /// included in the Welririx.Core.Result.
    /// </remarks>
    /// <returns>Welririx.Core.Result</returns>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public new Result DeleteInspectionResult()
    {
      Result theResult = Result.Success;
  
     // This only delegates to Delete, so it gets the same transaction and rollback handling.
     theResult = this.Delete();
    
    return theResult;
    }

    /// <summary>
    /// Saves the information for a new instance of the component to the data store.
    /// </summary>
    public override Result Add()
    {
      Result theResult = Result.Success;
  
      //Start a transaction
      theResult = BeginTransaction("A_1092_3608");
      
      // If the transaction could not be started, nothing is saved and the failed begin result is
      // returned unchanged.
      if (theResult.IsSuccess)
      {
        try
        {
          theResult = AddInternal();    
          
          if (theResult.IsSuccess)
          {
            // Commit runs only when AddInternal succeeded, and its result replaces the success
            // result.
            theResult = CommitTransaction("A_1092_3608"); 
          }
          else
          {
            // A failed AddInternal result is kept and the rollback result is appended, so the
            // caller sees both the original error and any rollback failure.
            theResult += RollBackTransaction("A_1092_3608");
          }
        }
        catch (Exception exp)
        {
          // An exception also rolls back, so a partly written record is never committed. The
          // rollback outcome is combined with the error code 2031, which carries the caught
          // exception.
          theResult += RollBackTransaction("A_1092_3608");
          theResult += new Result(2031, ResultSeverity.Error, exp);
        }
      }        
      return theResult;
    }
    
    /// <summary>
    /// Saves any updated information of the component to the data store.
    /// </summary>
    public override Result Update()
    {
      Result theResult = Result.Success;     
      
      //Start a transaction
      theResult = BeginTransaction("U_1092_3608");
      
      if (theResult.IsSuccess)
      {
        try
        {
          theResult = UpdateInternal(); 
          
          if (theResult.IsSuccess)
          {
            theResult = CommitTransaction("U_1092_3608"); 
          }
          else
          {
            // A failed UpdateInternal keeps its own errors, and the rollback result is appended to
            // them.
            theResult += RollBackTransaction("U_1092_3608");
          }
        }
        catch (Exception exp)
        {
          // The Update transaction is rolled back on an exception, and error code 2032 is added
          // with the exception so it can be told apart from Add and Delete failures.
          theResult += RollBackTransaction("U_1092_3608");
          theResult += new Result(2032, ResultSeverity.Error, exp);
        }
      }
      return theResult;
    }
    /// <summary>
    /// Deletes the information of the component from the data store.
    /// </summary>
    public override Result Delete()
    {
      Result theResult = Result.Success; 

      //Start a transaction
      theResult = BeginTransaction("D_1092_3608");
      
      if (theResult.IsSuccess)
      {
        try
        {
          theResult = DeleteInternal();
          
          // Commit is reached only on success. Each operation uses the same transaction name for
          // begin, commit and rollback.
          if (theResult.IsSuccess)
          {
            theResult = CommitTransaction("D_1092_3608"); 
          }
          else
          {
            // A failed DeleteInternal keeps its errors, and the rollback result is appended to
            // them.
            theResult += RollBackTransaction("D_1092_3608");
          }
        }
        catch (Exception exp)
        {
          // The Delete transaction is rolled back on an exception, and error code 2033 carries the
          // exception. This keeps child rows from being deleted while the parent remains.
          theResult += RollBackTransaction("D_1092_3608");
          theResult += new Result(2033, ResultSeverity.Error, exp);
        }
      }
      return theResult;
    }

    #endregion                
  }    
}
