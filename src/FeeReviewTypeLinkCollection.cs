namespace Welririx.CDR.Project
{
	using System;
	using Welririx.Core;


	/// <summary>
	/// The class implements the component collection of type FeeReviewTypeLink.
	/// </summary>
    /// <remarks>
    /// Use this class to load a collection of FeeReviewTypeLinks from 
    /// the database.  
    /// </remarks>
	[Serializable()]
	public class FeeReviewTypeLinkCollection : FeeReviewTypeLinkCollectionBase, IFeeReviewTypeLinkCollection
	{
		public FeeReviewTypeLinkCollection()
		{ }

		/// <exclude/>
		public FeeReviewTypeLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{ }

		#region Public methods
		/// <summary>		
		/// Clones a review link for newly cloned At Cost fees
		/// </summary>
		/// <returns>
		/// Indication of failure or success
		/// </returns>
		public Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
		{
			// Copies the review links of each at-cost fee onto the matching fee type and review
			// type of the cloned application type, all in one transaction.
			Result res = Result.Success;

			try
			{
				res += BeginTransaction("CloneAtCostFeeReviewType");
				if (res.IsSuccess)
				{
					// These two components are reused on every pass. Their keys are reset before
					// each LoadByID, so one iteration's state must not be relied on in the next.
					IReviewType objReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Project.ReviewType", UserInfo);
					IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", UserInfo);

					if (objReviewType != null && objFeeType != null)
					{
						foreach (IFeeType objAtCostFee in objAtCostFees)
						{
							// Any failure stops both loops. The rollback below then discards every
							// link added so far.
							if (!res.IsSuccess)
								break;

							foreach (IFeeReviewTypeLink objReviewLink in objAtCostFee.ReviewTypes)
							{
								if (!res.IsSuccess)
									break;

								//load the reviewtype of the new application type
								objReviewType.Code = objReviewLink.ReviewType.Code;
								objReviewType.Description = objReviewLink.ReviewType.Description;
								// The review type is looked up by the code and description of the
								// source link, scoped to the new application type.
								objReviewType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
								Result loadRes = Result.Success;
								loadRes += objReviewType.LoadByID();
								res += loadRes;
								// A missing review type or fee type skips that link without
								// failing the clone. The load result is still folded into res.
								if (loadRes.IsSuccess && !loadRes.IsNoDataFound)
								{
									//load the feetype of the new application type
									objFeeType.FeeLibraryType.FeeTypeKey = objAtCostFee.FeeLibraryType.FeeTypeKey;
									objFeeType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
									Result loadferes = Result.Success;
									loadferes += objFeeType.LoadByID();
									res += loadferes;
									if (loadferes.IsSuccess && !loadferes.IsNoDataFound)
									{
										//now finally add the new feereviewypelink
										IFeeReviewTypeLink objFeeReviewTypeLink = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Project.FeeReviewTypeLink", UserInfo);
										if (objFeeReviewTypeLink != null)
										{
											// The link takes the reloaded objects from the new
											// application type, not the ones from the source fee.
											objFeeReviewTypeLink.FeeType = objFeeType;
											objFeeReviewTypeLink.ReviewType = objReviewType;
											res += objFeeReviewTypeLink.Add();
										}
										else
										{
											res += new Result(6739999, ResultSeverity.Error, "CloneAtCostFeeReviewType: Could not create new FeeReviewTypeLink object.");
										}
									}
								}
							}
						}
					}
					// The method commits only if every load and add succeeded. Otherwise nothing
					// from this clone is kept.
					if (res.IsSuccess)
						res += CommitTransaction("CloneAtCostFeeReviewType");
					else
						res += RollBackTransaction("CloneAtCostFeeReviewType");
				}

			}
			catch (Exception ex)
			{
				res += RollBackTransaction("CloneAtCostFeeReviewType");
				// Exceptions are returned as an error result with the same code and are never
				// rethrown.
				res += new Result(6739999, ResultSeverity.Error, ex.Message, ex);
			}

			return res;
		}
		#endregion
	}
}
