/*
 * Wraps each add, update and delete in a named transaction: the transaction begins, the inherited
 * internal operation runs, and the work commits on success or rolls back on failure or exception.
 * The returned Result merges the outcomes.
 */
namespace Welririx.CDR.Project
{
  using System;
  using System.Runtime.Serialization;
  using Welririx.Core;

  [Serializable()]
  public class Constraint : Welririx.CDR.Project.ConstraintBase, IConstraint
  {
    #region Constructors

    public Constraint ()
    {
    }

    public Constraint (SerializationInfo info, StreamingContext context) : base (info, context)
    {
    }

    #endregion

    #region Component methods

    public override Result Add ()
    {
      Result lr_Result = Result.Success;

      // start the transaction
      lr_Result = BeginTransaction("A_1092_7432");
      // If the transaction cannot begin, AddInternal never runs and the begin failure is returned
      // unchanged.
      if (lr_Result.IsSuccess)
      {
        try
        {
          lr_Result = AddInternal();
          if (lr_Result.IsSuccess)
          {
            // The commit result replaces the AddInternal result, so the final status reflects
            // whether the commit succeeded.
            lr_Result = CommitTransaction("A_1092_7432");
          } // if success
          else
          {
            // Using += keeps the AddInternal failure and appends the rollback outcome, so the
            // caller sees both.
            lr_Result += RollBackTransaction("A_1092_7432");
          } // if not success
        } // try
        catch (Exception e)
        {
          lr_Result += RollBackTransaction("A_1092_7432");
          // The rollback runs before the error is recorded, and the exception travels inside code
          // 2031.
          lr_Result += new Result(2031, ResultSeverity.Error, e);
        } // catch
      } // if successful BeginTransaction
  
      return lr_Result;
  
    } // Add

    public override Result Update ()
    {
      Result lr_Result = Result.Success;

      // Each method passes the same transaction name to begin, commit and rollback.
      lr_Result = this.BeginTransaction("U_1092_7432");
      if (lr_Result.IsSuccess)
      {
        try
        {
          lr_Result = UpdateInternal();

          if (lr_Result.IsSuccess)
          {
            lr_Result = this.CommitTransaction("U_1092_7432");
          } // update successful
          else
          {
            lr_Result += RollBackTransaction("U_1092_7432");
          } // update not successful
        } //try
        catch (Exception e)
        {
          lr_Result += RollBackTransaction("U_1092_7432");
          lr_Result += new Result(2032, ResultSeverity.Error, e);
        } // catch
      } // if BeginTransaction successful

      return lr_Result;

    } // Update

    public override Result Delete ()
    {
      Result lr_Result = Result.Success;

      lr_Result = this.BeginTransaction("D_1092_7432");
      if (lr_Result.IsSuccess)
      {
        try
        {
          lr_Result = DeleteInternal();
          if (lr_Result.IsSuccess)
          {
            lr_Result = CommitTransaction("D_1092_7432");
          } // delete success
          else
          {
            lr_Result += RollBackTransaction("D_1092_7432");
          } // delete not success
        } // try
        catch (Exception e)
        {
          lr_Result += RollBackTransaction("D_1092_7432");
          // Code 2033 marks a delete exception, alongside 2031 for add and 2032 for update.
          lr_Result += new Result(2033, ResultSeverity.Error, e);
        } // catch
      } // BeginTransaction success

      return lr_Result;

    } // Delete

    #endregion
  } // Constraint
} // namespace Welririx.CDR.Project
