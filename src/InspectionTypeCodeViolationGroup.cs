/*
 * Wraps each save operation of an inspection-type code violation group in its own named
 * transaction. Add, Update and Delete follow one pattern. They begin the transaction and run the
 * matching base-class internal operation. They commit if it succeeded and roll back if it did not.
 * On an exception they roll back and append a severe error that carries the exception. If the
 * transaction cannot begin, the internal operation never runs and the failed begin result is
 * returned.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
  [Serializable()]
  public class InspectionTypeCodeViolationGroup : InspectionTypeCodeViolationGroupBase, IInspectionTypeCodeViolationGroup
  {
    public InspectionTypeCodeViolationGroup( SerializationInfo info, StreamingContext context) : base(info, context) {}
    public InspectionTypeCodeViolationGroup() : base () { }

    public override Result Add()
    {
      Result oResults = Result.Success;

      oResults = this.BeginTransaction("AddInspTypeCVGrp");
      if( oResults.IsSuccess )
      {
        try
        {
          oResults = this.AddInternal();

          if( oResults.IsSuccess )
          {
            // Plain assignment here: on success the commit result replaces the already successful
            // internal result.
            oResults = this.CommitTransaction("AddInspTypeCVGrp");
          }
          else
          {
            // Appending keeps the internal failure in the returned result alongside the rollback
            // outcome.
            oResults += this.RollBackTransaction("AddInspTypeCVGrp");
          }
        }
        catch(Exception e)
        {
          oResults += this.RollBackTransaction("AddInspTypeCVGrp");
          // Each operation has its own error code (2031 Add, 2032 Update, 2033 Delete), so a
          // caller can tell which operation threw.
          oResults += new Result(2031,ResultSeverity.SevereError,e);
        }
      }
      return oResults;
    }

    public override Result Update()
    {
      Result oResults = Result.Success;

      oResults = this.BeginTransaction("UpdateInspTypeCVGrp");
      if( oResults.IsSuccess )
      {
        try
        {
          oResults = this.UpdateInternal();

          if( oResults.IsSuccess )
          {
            oResults = this.CommitTransaction("UpdateInspTypeCVGrp");
          }
          else
          {
            oResults += this.RollBackTransaction("UpdateInspTypeCVGrp");
          }
        }
        catch(Exception e)
        {
          oResults += this.RollBackTransaction("UpdateInspTypeCVGrp");
          oResults += new Result(2032,ResultSeverity.SevereError,e);
        }
      }
      return oResults;
    }

    public override Result Delete()
    {
      Result oResults = Result.Success;

      oResults = this.BeginTransaction("DeleteInspTypeCVGrp");
      if( oResults.IsSuccess )
      {
        try
        {
          oResults = this.DeleteInternal();

          if( oResults.IsSuccess )
          {
            oResults = this.CommitTransaction("DeleteInspTypeCVGrp");
          }
          else
          {
            oResults += this.RollBackTransaction("DeleteInspTypeCVGrp");
          }
        }
        catch(Exception e)
        {
          oResults += this.RollBackTransaction("DeleteInspTypeCVGrp");
          oResults += new Result(2033,ResultSeverity.SevereError,e);
        }
      }
      return oResults;
    }
  }
}
