using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.Project
{
  /// <summary>
  /// Manages a collection of FeeInspectionTypeLinks.
  /// </summary>
  [System.Serializable()]
  public class FeeInspectionTypeLinkCollection : FeeInspectionTypeLinkCollectionBase, IFeeInspectionTypeLinkCollection
  {

    #region Constructors
    public FeeInspectionTypeLinkCollection()
    {
    }

    public FeeInspectionTypeLinkCollection(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }

    #endregion

    /// <summary>
    /// Creates the Fee Insp Links on the cloned application type for the designated At Cost Fees,
    /// using the matching Fee types and Inspection types that already exist there.
    /// </summary>
    /// <param name="iNewClonedAppTypeKey">Key of the cloned application type.</param>
    /// <param name="objAtCostFees">The At Cost Fees whose links are copied.</param>
    /// <returns>The combined result of the operation.</returns>
    public Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
    {
      Result result = Result.Success;

      try
      {
        // Begin runs inside the try, so an exception here still reaches the rollback in the catch.
        result = result + BeginTransaction("CloneAtCostFeeInspType");

        if (result.IsSuccess)
        {
          // These two components are reused for every pair in the loop, each time reloaded by its
          // lookup fields.
          IInspectionType objAtCostInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Project.InspectionType", UserInfo);   //New InspectionType to store the loaded Insp Type for cloning, done to accomodate the Load method
          IFeeType objNewClonedFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", UserInfo);   //New FeeType to store the loaded Fee Type for cloning, done to accomodate the Load method

          // If either component can't be created, no links are made, yet the transaction is still
          // committed with a success result.
          if ((objAtCostInspType != null) && (objNewClonedFeeType != null))
          {
            foreach (IFeeType objFeeTypeItem in objAtCostFees)
            {
              // Stops at the first failure so no more links are added before the rollback.
              if (!result.IsSuccess)
              {
                break;
              }

              //Loop through all the associated Inspection Types for this fee type.
              foreach (IFeeInspectionTypeLink objFeeInspectionTypeLinkItem in objFeeTypeItem.InspectionTypes)
              {
                if (!result.IsSuccess)
                {
                  break;
                }

                objAtCostInspType.Code = objFeeInspectionTypeLinkItem.InspectionType.Code;
                objAtCostInspType.Description = objFeeInspectionTypeLinkItem.InspectionType.Description;
                // The inspection type is found on the cloned application type by code and
                // description, not by key.
                objAtCostInspType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                Result getIdResult = Result.Success;
                getIdResult += objAtCostInspType.LoadByID();
                // Every lookup result is folded into the overall result, so a lookup error ends
                // the loops and rolls back.
                result += getIdResult;

                // A missing inspection type on the clone skips this link without failing the
                // clone.
                if ((getIdResult.IsSuccess) && (!getIdResult.IsNoDataFound))
                {
                  // The fee type on the clone is matched by its fee library type key.
                  objNewClonedFeeType.FeeLibraryType.FeeTypeKey = objFeeTypeItem.FeeLibraryType.FeeTypeKey;
                  objNewClonedFeeType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                  Result getFeeIdResult = Result.Success;
                  getFeeIdResult += objNewClonedFeeType.LoadByID();
                  result += getFeeIdResult;

                  // A missing fee type likewise skips the link quietly.
                  if ((getFeeIdResult.IsSuccess) && (!getFeeIdResult.IsNoDataFound))
                  {
                    //At this point both the Inspection Type and Fee Type exist.

                    IFeeInspectionTypeLink objCreateFeeInspLink = (IFeeInspectionTypeLink)ServerApplication.NewComponent("Welririx.CDR.Project.FeeInspectionTypeLink", UserInfo);

                    if (objCreateFeeInspLink != null)
                    {
                      // The link takes the shared components as they are now; later iterations
                      // reload those same objects.
                      objCreateFeeInspLink.FeeType = objNewClonedFeeType;
                      objCreateFeeInspLink.InspectionType = objAtCostInspType;

                      result += objCreateFeeInspLink.Add();
                    }
                    else
                    {
                      // A null link component is an error and causes the rollback below.
                      result += new Result(6737999L, ResultSeverity.Error,
                                                 "CloneAtCostFeeInspType: Could not create new FeeInspectionTypeLink object.");
                    }
                  }
                }
              }
            }
          }

          // Commit happens only if every lookup and every Add succeeded; otherwise all links from
          // this call are undone.
          if (result.IsSuccess)
          {
            result += CommitTransaction("CloneAtCostFeeInspType");
          }
          else
          {
            result += RollBackTransaction("CloneAtCostFeeInspType");
          }
        }
      }
      catch (Exception e)
      {
        // On an exception the rollback is added to the result along with error 6739999 holding the
        // message.
        result += RollBackTransaction("CloneAtCostFeeInspType");
        result += new Result(6739999L,
                                         ResultSeverity.Error,
                                         e.Message,
                                         e);
      }

      return result;
    }

  }
}
