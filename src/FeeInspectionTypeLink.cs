using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// Class File for FeeInspectionTypeLink
  /// </summary>

  [System.Serializable()]
  public class FeeInspectionTypeLink: FeeInspectionTypeLinkBase, IFeeInspectionTypeLink
  {

    /// <summary>
    /// <para>This method has been deprecated, use the Add method </para>
    /// </summary>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddFeeInspectionTypeLink()
    {
      // Kept for older callers; the result is simply whatever Add returns.
      Result oResult = Result.Success;

      //execute the add method
      oResult = Add();

      return oResult;
    }

    /// <summary>
    /// <para>This method has been deprecated, use the Update method </para>
    /// </summary>
    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateFeeInspectionTypeLink()
    {
      Result oResult = Result.Success;

      //execute the update method
      oResult = Update();

      return oResult;
    }

    /// <summary>
    /// <para>This method has been deprecated, use the Delete method </para>
    /// </summary>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeleteFeeInspectionTypeLink()
    {
      Result oResult = Result.Success;

      //execute the delete method
      oResult = Delete();

      return oResult;
    }

    /// <summary>
    /// This method determines whether we are creating a duplicate entry in the Link Table ( PROJFEEINSPTYPELINK )
    /// Due to the complexity that the Primary Keys are Foreign keys of the respective tables for which we are 
    /// creating the link, it is necessary to ensure that the same set of keys are not entered again. 
    /// If the call returns true then it is a duplicate entry.
    /// Else, we are allowed to create the entry in the link table.
    /// </summary>
    /// <returns>Boolean. Whether the link table entry already exists</returns>
    public bool CheckForDuplicates()
    {
      // Starts as true so that a null component from NewComponent counts as a duplicate and blocks
      // the insert.
      bool bIsDuplicate = true;
      Result oResult = Result.Success;

      // Create a new FeeInspTypeLink class with the same key values
      // Unless the load reports that no data was found we treat it as a duplicate value.
      FeeInspectionTypeLink FeeInspTypeLink = (FeeInspectionTypeLink)ServerApplication
            .NewComponent("Welririx.CDR.Project.FeeInspectionTypeLink", (IComponent)null, UserInfo);
      if (FeeInspTypeLink != null)
      {
        // Only the two key parts are copied; the probe loads by this composite key alone.
        FeeInspTypeLink.FeeType.FeeTypeKey = FeeType.FeeTypeKey;
        FeeInspTypeLink.InspectionType.InspectionTypeKey = InspectionType.InspectionTypeKey;

        // The probe runs with no transaction of its own and its result is not returned, only read
        // for the no-data case.
        oResult = FeeInspTypeLink.Load();

        // Only a no-data result clears the flag; a load error of any other kind is also treated as
        // a duplicate.
        if (oResult.IsNoDataFound)
        {
          bIsDuplicate = false;
        }
        else
        {
          //Found a row in the table. Return a duplicate status
          bIsDuplicate = true;
        }
      }
      return bIsDuplicate;
    }

    #region Constructors

    public FeeInspectionTypeLink()
    { }

    public FeeInspectionTypeLink(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    #endregion

    /// <summary>
    /// Method Add.
    /// </summary>
    public override Result Add()
    {
      Result oResult = Result.Success;

      // As the message bus is being used there are now potentially 2 transactions happening
      // BeginTransaction will start a transaction only on the first time called...other calls
      // will be ignored. The logic is altered to take into account the optional nature of
      // a BeginTransaction call.
      oResult = BeginTransaction("AddFeeInspTypeLink");

      // When BeginTransaction fails, AddInternal is never run and that failure is returned as is.
      if (oResult.IsSuccess)
      {
        try
        {
          oResult = AddInternal();

          if (oResult.IsSuccess)
          {
            oResult = this.CommitTransaction("AddFeeInspTypeLink");
          }
          else
          {
            // The failed result is kept and the rollback result is added to it, so the caller sees
            // both.
            oResult = oResult + this.RollBackTransaction("AddFeeInspTypeLink");

          }
        }
        catch (Exception ex)
        {
          // The thrown exception becomes an error result with code 2031 instead of leaving the
          // method.
          oResult = oResult + this.RollBackTransaction("AddFeeInspTypeLink");
          oResult = oResult + new Result(2031L,
			  ResultSeverity.Error,
			  ex);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Method Update.
    /// </summary>
    public override Result Update()
    {
      Result oResult = Result.Success;

      // As the message bus is being used there are now potentially 2 transactions happening
      // BeginTransaction will start a transaction only on the first time called...other calls
      // will be ignored. The logic is altered to take into account the optional nature of
      // a BeginTransaction call.
      oResult = BeginTransaction("UpdateFeeInspTypeLink");

      if (oResult.IsSuccess)
      {
        try
        {

          oResult = UpdateInternal();

          if (oResult.IsSuccess)
          {
            oResult = this.CommitTransaction("UpdateFeeInspTypeLink");
          }
          else
          {
            oResult = oResult + this.RollBackTransaction("UpdateFeeInspTypeLink");
          }
        }
        catch (Exception ex)
        {
          oResult = oResult + this.RollBackTransaction("UpdateFeeInspTypeLink");

          // Exceptions during update are reported with code 2032 after the rollback.
          oResult = oResult + new Result(2032L,
			  ResultSeverity.Error,
			  ex);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Method Delete.
    /// </summary>
    public override Result Delete()
    {
      Result oResult = Result.Success;

      // As the message bus is being used there are now potentially 2 transactions happening
      // BeginTransaction will start a transaction only on the first time called...other calls
      // will be ignored. The logic is altered to take into account the optional nature of
      // a BeginTransaction call.
      oResult = BeginTransaction("DeleteFeeInspTypeLink");

      if (oResult.IsSuccess)
      {
        try
        {
          oResult = DeleteInternal();

          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("DeleteFeeInspTypeLink");

          }
          else
          {
            oResult = oResult + RollBackTransaction("DeleteFeeInspTypeLink");

          }
        }
        catch (Exception ex)
        {
          oResult = oResult + RollBackTransaction("DeleteFeeInspTypeLink");

          // Exceptions during delete are reported with code 2033 after the rollback.
          oResult = oResult + new Result(2033L,
			  ResultSeverity.Error,
			  ex);
        }
      }

      return oResult;
    }
  }
}
