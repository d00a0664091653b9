/*
 * A serializable collection of project applications that loads its items from the database through
 * select and where operative collections, and can add one applicant to every application it holds.
 * LoadByLinkedAssociatedAddress runs two capped searches and merges them into this collection: one
 * uses direct address conditions and the other uses linked address conditions. The other Load
 * overloads and LoadAssociatedApplications build or pass operatives to the base loader or to a
 * data source. AddApplicantToAll walks the loaded items, giving each one its own applicant copy
 * inside a named transaction, and collects the items whose work was rolled back.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// A collection of  <see cref="ProjectApplication">ProjectApplications</see>.
    /// </summary>
	[Serializable]
	public class ProjectApplicationCollection : ProjectApplicationCollectionBase, IProjectApplicationCollection
	{
        #region ProjectApplicationCollection Constructors
        /// <summary>
        /// Deserialization constructor; passes the stored data straight to the base collection.
        /// </summary>
        public ProjectApplicationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Creates an empty collection; items arrive through one of the Load methods or Add.
		/// </summary>
		public ProjectApplicationCollection()
		{
        }
        #endregion

        #region Copy Operative Collection
        /// <summary>
        /// Builds a new list holding the entries of oWhere, so later additions to either list do
        /// not show up in the other. A null oWhere gives an empty list.
        /// </summary>
        private DBOperativeCollection CopyOperatives(DBOperativeCollection oWhere)
        {
            DBOperativeCollection oCopy = new DBOperativeCollection();
            if (oCopy != null && oWhere != null)
            {
                foreach (IDOperative oOp in oWhere)
                {
                    oCopy.Add(oOp);
                }
            }
            return oCopy;
        }
        #endregion

        #region Load methods
        /// <summary>
        /// Fills this collection with applications matching oWhere plus the nested oAddressWhere,
        /// then appends those matching the original oWhere plus the nested oLinkedAddressWhere.
        /// Reaching MaxCount on either pass returns a critical error. Example: with MaxCount 100,
        /// the first pass finds 40 and the second may return up to 60; if it returns 60, the total
        /// hits 100 and the linked set is not added.
        /// </summary>
        public Welririx.Core.Result LoadByLinkedAssociatedAddress(DBOperativeCollection oSelect, DBOperativeCollection oWhere, 
                                        DBOperativeCollection oAddressWhere, DBOperativeCollection oLinkedAddressWhere, int MaxCount)
        {
           Result oUpdateResult = Result.Success;
            Int32 iTotalRecordCount = 0;
            // Copied before oWhere gets the address nest, so the linked search keeps the caller's
            // original conditions without the direct address ones.
            DBOperativeCollection oLinkedWhere = CopyOperatives(oWhere);

            // Linked results go into a separate collection so they can be counted before being
            // merged into this one.
            IProjectApplicationCollection oAddressCollection = 
                    (IProjectApplicationCollection)ServerApplication.NewComponent(typeof(ProjectApplicationCollection).FullName, base.UserInfo);


            // Both address operative collections are read for Count, so neither may be null. The
            // nest is added to the caller's oWhere itself, which changes that list.
            if (oUpdateResult.IsSuccess == true && oAddressWhere.Count > 0)
            {
                oWhere.Add(new IDOpNestCollection(oAddressWhere));
            }

            if (oUpdateResult.IsSuccess == true)
            {
                // The first pass fills this collection, and Count afterwards is the number found.
                oUpdateResult = base.Load(oSelect, oWhere, null, true, true, 1, MaxCount);
                iTotalRecordCount = Count;
            }

            if (oUpdateResult.IsSuccess == true)
            {
                // Reaching MaxCount counts as too many, and the message reports MaxCount - 1. For
                // example, MaxCount 51 formats the message with 50.
                if (iTotalRecordCount >= MaxCount)
                {
                    oUpdateResult = new Welririx.Core.Result(3592988, Welririx.Core.ResultSeverity.CriticalError, String.Format(this.LoadLocalString("TooManySearchResults"), MaxCount - 1));
                }
                else
                {
                    // With no linked conditions, only the first pass's items remain.
                    if (oLinkedAddressWhere.Count > 0)
                    {
                        oLinkedWhere.Add(new IDOpNestCollection(oLinkedAddressWhere));
                        // The second pass asks only for the room left. Example: MaxCount 100 less
                        // 40 found gives a limit of 60.
                        oUpdateResult = oAddressCollection.Load(oSelect, oLinkedWhere, null, true, true, 1, MaxCount - iTotalRecordCount);

                        if (oUpdateResult.IsSuccess == true)
                        {
                            iTotalRecordCount += oAddressCollection.Count;
                            if (iTotalRecordCount >= MaxCount)
                            {
                                oUpdateResult = new Welririx.Core.Result(3592988, Welririx.Core.ResultSeverity.CriticalError, String.Format(this.LoadLocalString("TooManySearchResults"), MaxCount - 1));
                            }
                            else
                            {
                                // Linked items are merged only while the combined total stays
                                // below MaxCount.
                                foreach (IProjectApplication oProjectApplication in oAddressCollection)
                                {
                                    this.Add(oProjectApplication);
                                }
                            }
                        }
                    }
                }
            }

            return oUpdateResult;
        }

        /// <summary>
        /// The base load result is combined with Success through +=, so the returned result is
        /// whatever the base load reports after that merge.
        /// </summary>
        public Welririx.Core.Result Load(DBOperativeCollection select, DBOperativeCollection where)
		{
			Result result = Result.Success;

            result += base.Load(select, where, null, false, true);

			return result;
		}

        /// <summary>
        /// Hides the inherited overload. Each step runs only if the previous one succeeded: the
        /// ProjectApplication schema is added to the schema, which is passed by ref and may be
        /// replaced, then a data source is started for the provider and a single-table select is
        /// run.
        /// </summary>
        new public Welririx.Core.Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, CDBProvider Provider)
        {
            Result result = Result.Success;

            DataSetPager pager = null;
            DataSource datasource = new DataSource();

            SchemaLoader loader = ServerApplication.GetSchemaLoader(Provider);
            result = loader.AddToSchemaByCommonID("CDR.Project", "ProjectApplication", ref schema);

            if (result.IsSuccess)
                result = datasource.Init(schema, Provider);
            if (result.IsSuccess)
                result = datasource.Select_AsSingleTable(select, where, ref pager);
            if (result.IsSuccess)
            {
                // pager is only set by Select_AsSingleTable and is read only after that call
                // succeeded. Items are built from the first table before the empty check, so an
                // empty result leaves an empty list and NoDataFound.
                base.MakeItemList(pager.Tables[0]);
                if (pager.Tables[0].Rows.Count == 0)
                    result = Welririx.Core.Result.NoDataFound;
            }

            return result;
        }

        /// <summary>
        /// Loads the applications whose associated address, parcel or property equals sKeyValue.
        /// Key names are matched case-sensitively; any other name leaves where empty, so the load
        /// runs with no condition.
        /// </summary>
        public Result LoadAssociatedApplications(string sKeyName, string sKeyValue)
        {
            Result result = Result.Success;

            //Build up select string
            DBOperativeCollection select = new DBOperativeCollection();
            select.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Project", "ProjectApplication"));

            //Build up where string
            DBOperativeCollection where = new DBOperativeCollection();
            if (sKeyName == "Address")
            {
                where.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Project", "ProjectApplication.AssociatedProperties.Address", ComparisonOperator.Equals, sKeyValue));
            }
            else if (sKeyName == "Parcel")
            {
                where.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Project", "ProjectApplication.AssociatedProperties.Parcel", ComparisonOperator.Equals, sKeyValue));
            }
            else if (sKeyName == "Property")
            {
                where.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Project", "ProjectApplication.AssociatedProperties.Property", ComparisonOperator.Equals, sKeyValue));
            }

            // Goes through the two-argument Load overload above.
            result = this.Load(select, where);

            return result;
        }

        #endregion

        #region AddApplicantToAll

        ///<summary>
        /// Adds an applicant to all projects in the collection.
        ///</summary>
        ///<param name="oAddApplicant">The applicant to add to all the projects.</param>
        ///<param name="oBillAcctChangeApproval">The supervisor approval for the transaction.</param>
        ///<param name="bTransferFeeTransactions">Should the fee transactions be transferred to the applicants billing account.</param>
        ///<param name="oFailedApplications">The list of projects where the transaction failed.</param>
        /// <returns>Success or failure</returns>
        [Obsolete("This method has been deprecated, use the AddApplicantToAll method with the transferType parameter.")]
        public Result AddApplicantToAll(IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, bool bTransferFeeTransactions,
            out IProjectApplicationCollection oFailedApplications)
        {
            // Maps the flag to a transfer type: true gives AssessmentAndFee and false gives
            // DoNotTransfer. The failed list and result come from the newer overload.
            Result oApplyResult = Result.Success;
            
            BillingAccountChangeTransferType transferType = BillingAccountChangeTransferType.DoNotTransfer;
            if (bTransferFeeTransactions)
                transferType = BillingAccountChangeTransferType.AssessmentAndFee;

            oApplyResult += AddApplicantToAll(oAddApplicant, oBillAcctChangeApproval, transferType, out oFailedApplications);

            return oApplyResult;
        }

        /// <summary>
        /// Adds an applicant to all projects in the collection.
        /// </summary>
        /// <param name="oAddApplicant">The applicant to add to all the projects.</param>
        /// <param name="oBillAcctChangeApproval">The supervisor approval for the transaction.</param>
        /// <param name="transferType">Should the fee transactions be transferred to the billing account.</param>
        /// <param name="oFailedApplications">The list of projects where the transaction failed to complete.</param>
        public Result AddApplicantToAll(IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, BillingAccountChangeTransferType transferType,
            out IProjectApplicationCollection oFailedApplications)
        {
            Result oApplyResult = Result.Success;

            string sTransaction = "AddApplicantToAll";

            // Assigned before any check so the out parameter is set on every path.
            oFailedApplications = (IProjectApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ProjectApplicationCollection", base.UserInfo);

            // If the applicant or approval is null, or the failed collection could not be created,
            // nothing is done and Success is returned.
            if (oAddApplicant != null && oBillAcctChangeApproval != null && oFailedApplications != null)
            {
                // Each application gets its own transaction, so a failure rolls back only that
                // item and the loop moves on to the next.
                foreach (IProjectApplication oProjectApplication in this)
                {
                    Result oLoopResult = Result.Success;

                    // Create new applicant for current project from new applicant
                    IApplicant oApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Project.Applicant", base.UserInfo);

                    //Continue if can create new applicant from old
                    bool addToFailedApplications = false;
                    // If the applicant component cannot be created, the item is skipped: it is not
                    // listed as failed and the overall result is unchanged.
                    if (oApplicant != null)
                    {
                        // Begin transaction for add Applicant
                        oLoopResult += base.BeginTransaction(sTransaction);

                        //Continue if begin transaction was successful.
                        if (oLoopResult.IsSuccess)
                        {
                            // Copy new applicant to new applicant for current project
                            oApplicant.CopyFrom(oAddApplicant);
                            // The copy is linked to the current project before AddApplicant saves
                            // it.
                            oApplicant.ProjectApplication = oProjectApplication;
                            // The billing transfer follows only when the add succeeded without
                            // code 3592987 or Error severity, the user holds the CDR Billing
                            // server license, and the new applicant is the responsible account
                            // holder. The same success test then chooses between commit and
                            // rollback.
                            oLoopResult += oProjectApplication.AddApplicant(oApplicant, true);

                            // If saving applicant succeeded, also try to transfer associated BillAccts
                            if (oLoopResult.IsSuccess && (oLoopResult.Code != 3592987) && (oLoopResult.Severity != ResultSeverity.Error) && base.UserInfo.HasPurchasedServerLicense("CDR Billing") && oAddApplicant.IsRespAccountHolder)
                            {
                                //Transfer the billing AccountHolder
                                oLoopResult += oProjectApplication.ProcessBillingAccountTransfer(oBillAcctChangeApproval, transferType);
                            }

                            //If not all went successful, undo current transaction
                            if (oLoopResult.IsSuccess && (oLoopResult.Code != 3592987) && (oLoopResult.Severity != ResultSeverity.Error))
                                oLoopResult += base.CommitTransaction(sTransaction);
                            else
                            {
                                //rollback change
                                oLoopResult += base.RollBackTransaction(sTransaction);
                                // The item's results, including the rollback's own result, are
                                // merged into the overall result.
                                oApplyResult += oLoopResult;
                                addToFailedApplications = true;
                            }
                            // Only rolled-back items are listed. An item whose transaction could
                            // not begin adds its result to the overall result but is not listed.
                            if (addToFailedApplications)
                                oFailedApplications.Add(oProjectApplication);
                        }
                        else
                            oApplyResult += oLoopResult;
                    }
                }
            }

            // Success unless some item failed, in which case it carries the merged results of the
            // failed items.
            return oApplyResult;
        }
        #endregion

    }
}
