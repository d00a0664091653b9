/*
 * Persists this link record through add, update and delete, each run inside its own named
 * savepoint transaction. Each operation begins the transaction and calls the base class's matching
 * internal operation. It commits on success and rolls back on failure. Results are merged with
 * Result.Add, so the caller sees the failure and the rollback outcome together.
 */
using System;
using Welririx.Core;

namespace Welririx.CDR.Project
{
  [Serializable]
  public class InspectionResultGroupLink : InspectionResultGroupLinkBase, Welririx.CDR.Project.IInspectionResultGroupLink
  {
    #region Constructor

    public InspectionResultGroupLink() : base()

    {
    }

    /// <summary>
    /// Deserialization constructor; it passes the serialized state straight to the base.
    /// </summary>
    public InspectionResultGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)

    {
    }

    #endregion

    /// <summary>
    /// The same savepoint name must go to Begin, Commit and RollBack for one operation, so each
    /// operation keeps its own constant.
    /// </summary>
    private const string AddSavePoint = "A_1028_4614";

    #region Methods

    public override Welririx.Core.Result Add()
    {
      Welririx.Core.Result retVal;

      retVal = BeginTransaction(InspectionResultGroupLink.AddSavePoint);
      // If BeginTransaction fails, no work or rollback is attempted and its result is returned
      // unchanged.
      if (retVal.IsSuccess)
      {
        try
        {
          retVal = AddInternal();
          if (retVal.IsSuccess)
          {
            retVal = CommitTransaction(InspectionResultGroupLink.AddSavePoint);
          }
          else
          {
            // The rollback outcome is appended to the failure rather than replacing it, so the
            // original error is kept.
            retVal = retVal.Add(RollBackTransaction(InspectionResultGroupLink.AddSavePoint));
          }
        }
        catch(Exception exc)
        {
          // A thrown exception is not rethrown; it becomes error result 2031, holding the
          // exception, after the rollback outcome.
          retVal = retVal.Add(RollBackTransaction(InspectionResultGroupLink.AddSavePoint));
          retVal = retVal.Add(new Result(2031, ResultSeverity.Error, exc));
        }
      }

      return retVal;
    }

    private const string UpdateSavePoint = "U_1028_4614";

    /// <summary>
    /// Same pattern as Add, with its own savepoint and exception code 2032.
    /// </summary>
    public override Welririx.Core.Result Update()
    {
      Welririx.Core.Result retVal;

      retVal = BeginTransaction(InspectionResultGroupLink.UpdateSavePoint);
      if (retVal.IsSuccess)
      {
        try
        {
          retVal = UpdateInternal();
          if (retVal.IsSuccess)
          {
            retVal = CommitTransaction(InspectionResultGroupLink.UpdateSavePoint);
          }
          else
          {
            retVal = retVal.Add(RollBackTransaction(InspectionResultGroupLink.UpdateSavePoint));
          }
        }
        catch(Exception exc)
        {
          retVal = retVal.Add(RollBackTransaction(InspectionResultGroupLink.UpdateSavePoint));
          retVal = retVal.Add(new Result(2032, ResultSeverity.Error, exc));
        }
      }

      return retVal;
    }

    private const string DeleteSavePoint = "D_1028_4614";

    /// <summary>
    /// Same pattern as Add, with its own savepoint and exception code 2033.
    /// </summary>
    public override Welririx.Core.Result Delete()
    {
      Welririx.Core.Result retVal;

      retVal = BeginTransaction(InspectionResultGroupLink.DeleteSavePoint);
      if (retVal.IsSuccess)
      {
        try
        {
          retVal = DeleteInternal();
          if (retVal.IsSuccess)
          {
            retVal = CommitTransaction(InspectionResultGroupLink.DeleteSavePoint);
          }
          else
          {
            retVal = retVal.Add(RollBackTransaction(InspectionResultGroupLink.DeleteSavePoint));
          }
        }
        catch(Exception exc)
        {
          retVal = retVal.Add(RollBackTransaction(InspectionResultGroupLink.DeleteSavePoint));
          retVal = retVal.Add(new Result(2033, ResultSeverity.Error, exc));
        }
      }

      return retVal;
    }

    #endregion
  }
}
