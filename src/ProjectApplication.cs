/*
 * Adds business behaviour to a serializable project application record: read-only views over its
 * data, status and process-state workflows, and an address-based lookup of related applications.
 * Views such as Contractors, LinkedSites and AssociatedSites build a new filtered collection on
 * every read. DepositAccounts and NonzeroDepositAccounts instead cache fee collections and share
 * the _depositAccounts, _nonzeroDepositAccounts and _primaryKeyCache fields, which CheckCacheKey
 * and Clear reset. The status and process-state methods load the record when needed, write a
 * status log entry, then call Update. UpdateProcessState(IStatusLog) also runs inside a named
 * transaction and adds the new state's activities and fees. Throughout, a key of 1 or less is
 * treated as "not set", and SetDefaultValues fills unset references with 1.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using System.Data;
namespace Welririx.CDR.Project
{
    #region  Project Application

    /// <summary>
    /// An <see cref="Welririx.CDR.Project.ProjectApplication"/> provides a combined list and status of
    /// <see cref="Welririx.CDR.BillableAction.BillableActionInspection.Inspection"/>s,
    /// <see cref="Welririx.CDR.BillableAction.BillableActionReview.Review"/>s and
    /// <see cref="Welririx.CDR.BillableAction.BillableActionCondition.Condition"/>s.
    /// </summary>
    [Serializable()]
    public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, Welririx.CDR.IFeeRecalc
    {
        #region Initialization

        #region Constructors

        /// <summary>
        /// Defaults to false; AddWithoutInitialProcessing sets it to true just before calling Add.
        /// </summary>
        public bool StartApplicationDetailsFlag { get { return m_StartApplicationDetailsFlag; } set { m_StartApplicationDetailsFlag = value; } }
        private bool m_StartApplicationDetailsFlag = false;

        /// <summary>
        /// Deserialization constructor required by [Serializable]; all restored state is read by
        /// the base class.
        /// </summary>
        public ProjectApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public ProjectApplication() { }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new collection on every read, so adding to the result does not change
        /// Applicants.
        /// </summary>
        public IApplicantCollection Contractors
        {
            get
            {
                IApplicantCollection oContractors = (IApplicantCollection)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicantCollection", null, UserInfo);
                // Filtering runs only when the applicant list has unsaved changes or the
                // application is already saved (key above 1); otherwise an empty collection is
                // returned.
                if ((this.Applicants.IsDirty()) || (this.ProjectApplicationKey > 1))
                {
                    if ((oContractors != null) && (this.Applicants != null))
                    {
                        foreach (IApplicant Applicant in Applicants)
                        {
                            // Only applicants of type CONTRACTOR pass; all other applicant types
                            // are left out.
                            if (Applicant.ApplicantType == ProjectApplicantType.CONTRACTOR)
                            {
                                oContractors.Add(Applicant);
                            }
                        }
                    }
                }
                return oContractors;
            }
        }
        #region Fees

        /// <summary>
        /// Gets a collection of fee accounts that appear on the deposit ledger.
        /// </summary>
        public IFeeCollection DepositAccounts
        {
            get
            {
                // Must run before the cache test so that a collection built for a different
                // ProjectApplicationKey is discarded rather than returned.
                CheckCacheKey();
                // The collection is built once per key and reused on later reads; an unsaved
                // application (key 1 or less) gets null.
                if (_depositAccounts == null && ProjectApplicationKey > 1)
                {
                    IFeeCollection oActsOnDepAcctColl = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this, this.UserInfo);
                    if (oActsOnDepAcctColl != null
                        && this.Application.Fees != null)
                    {
                        // The out parameter replaces the collection created above, which serves
                        // only as a null check; the last flag is false here and true in
                        // NonzeroDepositAccounts.
                        GetInitialDepositFees(out oActsOnDepAcctColl, false, false);
                        _depositAccounts = oActsOnDepAcctColl;
                    }
                }
                return _depositAccounts;
            }
            // Assigned values are ignored; the collection is always derived from the application's
            // fees.
            set
            {
                // No Set necessary
            }
        }

        /// <summary>
        /// Gets a collection of fee accounts that appear on the deposit ledger and have an amount remaining greater than zero (i.e. NOT null, not zero and not negative).
        /// </summary>
        public Welririx.CDR.IFeeCollection NonzeroDepositAccounts
        {
            get
            {
                // Same cache rule as DepositAccounts, but with its own field, so each of the two
                // collections is built independently and only on first read.
                CheckCacheKey();
                if (_nonzeroDepositAccounts == null && ProjectApplicationKey > 1)
                {
                    IFeeCollection oActsOnDepAcctColl = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this, this.UserInfo);
                    if (oActsOnDepAcctColl != null
                        && this.Application.Fees != null)
                    {
                        // Passing true as the last flag is the only difference from
                        // DepositAccounts and gives the filtered set.
                        GetInitialDepositFees(out oActsOnDepAcctColl, false, true);
                        _nonzeroDepositAccounts = oActsOnDepAcctColl;
                    }
                }
                return _nonzeroDepositAccounts;
            }
            set {/* No Set necessary */ }
        }

        #endregion

        #region AssetID (PROPERTY)

        /// <summary>
        /// Combines the asset and asset numbers for an application
        /// </summary>
        public string AssetID
        {
            // Builds the text "<asset type description> - <formatted id>", or returns "" when no
            // asset is set.
            get
            {
                // The type description is read before the key test, so it is needed even when the
                // result will be empty.
                string strAssetTypeDesc = Asset.AssetType.Description;
                string strID;
                string strRetVal = "";
                if (Asset.AssetKey > 1)
                {
                    // The formatting is chosen in priority order. A floor or room key above 1 wins
                    // over a linear range, which wins over the plain asset id. For example,
                    // FloorDetailKey 5 with LinearFromFeet 10 formats with the floor and room ids,
                    // and the footage is ignored.
                    if (BuildingFloor.FloorDetailKey > 1 || BuildingRoom.RoomDetailKey > 1)
                    {
                            strID = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
                    }
                    else if (LinearFromFeet > 0 || LinearToFeet > 0)
                    {
                        strID = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
                    }
                    else
                    {
                        strID = Asset.GetFormattedAssetID();
                    }
                    return strAssetTypeDesc + " - " + strID;
                }
                return strRetVal;
            }
            // Assigned values are ignored; the value is always computed.
            set {/* No set */ }
        }
        #endregion

        #region LinkedSites (PROPERTY)
        /// <summary>
        /// Gets the collection of linked sites (AssociatedProperty with IsLinkedLocation flag set to true) 
        /// associated with this application.
        /// </summary>
        public IAssociatedPropertyCollection LinkedSites
        {
            get
            {
                // A new collection on each read. Together with AssociatedSites, it splits the
                // non-expired associated properties by isLinkedLocation, and expired sites appear
                // in neither.
                IAssociatedPropertyCollection oSitesColl = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedPropertyCollection", this, this.UserInfo);
                foreach (IAssociatedProperty oAssociatedProperty in AssociatedProperties)
                {
                    if (oAssociatedProperty.isLinkedLocation && !oAssociatedProperty.IsSiteExpired)
                    {
                        oSitesColl.Add(oAssociatedProperty);
                    }
                }
                return oSitesColl;
            }
        }

        #endregion

        #region AssociatedSites (PROPERTY)
        /// <summary>
        /// Gets the collection of associated sites (AssociatedProperty with IsLinkedLocation flag set to false) 
        /// associated with this application.
        /// </summary>
        public IAssociatedPropertyCollection AssociatedSites
        {
            get
            {
                // Mirror of LinkedSites: keeps the non-expired properties whose isLinkedLocation
                // is false.
                IAssociatedPropertyCollection oSitesColl = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.Project.AssociatedPropertyCollection", this, this.UserInfo);
                foreach (IAssociatedProperty oAssociatedProperty in AssociatedProperties)
                {
                    if (!oAssociatedProperty.isLinkedLocation && !oAssociatedProperty.IsSiteExpired)
                    {
                        oSitesColl.Add(oAssociatedProperty);
                    }
                }
                return oSitesColl;
            }
        }
        #endregion

        #region AddressID

        /// <summary>
        /// Gets the data for the address number
        /// </summary>
		public string AddressID
        {
            get
            {
                string strAddressID = "";
                // An unset address (key 1 or less) yields ""; otherwise the address writes its own
                // text form through the out parameter.
                if (Address.AddressKey > 1)
                {
                    Address.AsString(out strAddressID);
                }
                return strAddressID;
            }
            // Assigned values are ignored.
            set { }
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Drops both deposit caches when the key differs from the one they were built for.
        /// _primaryKeyCache starts at 0, so the first read with key 42 records 42, and a later
        /// change to key 57 forces both collections to be rebuilt.
        /// </summary>
        private void CheckCacheKey()
        {
            if (_primaryKeyCache != ProjectApplicationKey)
            {
                _depositAccounts = null;
                _nonzeroDepositAccounts = null;
            }
            _primaryKeyCache = ProjectApplicationKey;
        }

        /// <summary>
        /// Clears the cached fee collections as well as the base state, so a cleared object does
        /// not return fees from before the reset.
        /// </summary>
        public override Result Clear()
        {
            _depositAccounts = null;
            _nonzeroDepositAccounts = null;
            return base.Clear();
        }

        #region Methods for modifying / updating an application

        /// <summary>
        /// Stamps LastActivityDateTime with the server's current date and saves. Unlike
        /// UpdateLastActivityForApplication, it does not reload first, so any in-memory changes are
        /// saved too.
        /// </summary>
        public Result UpdateApplicationValuation()
        {
            Result oResultSet = Result.Success;
            DateTime activityDateTime = ServerApplication.GetDateNow();
            if (oResultSet.IsSuccess)
            {
                this.LastActivityDateTime = activityDateTime;
            }

            oResultSet = this.Update();

            return oResultSet;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplication()
        {
            Result oResultSet = Result.Success;

            oResultSet = this.Update();
            return oResultSet;
        }

        /// <summary>
        /// Builds an HTML list of the project applications associated with the address of this application.
        /// </summary>
        /// <param name="strAPInfo">The HTML list, or a message when no applications were found.</param>
        public Result GetGeneralAPInfoByAddressKey(out string strAPInfo)
        {
            // With no usable address, no query runs and strAPInfo stays "" while the result is
            // Success.
            Result oResultSet = Result.Success;
            DataSetPager oAPData = null;
            strAPInfo = "";
            string strListStart = "<UL>";
            string strItemFormat = "<LI><B>Application Number:</B> {0} <B> Application Type: </B> {1} <B> Application Name: </B> {2} <B> Application Date: </B> {3} <B> Approved Date: </B> {4} <B> Process Status: </B> {5} <B> State: </B> {6}</LI>";
            string strListEnd = "</UL>";

            if (Address != null && Address.AddressKey > 1)
            {
                // += merges the load result into the running result, so a failed load stops the
                // list from being built.
                oResultSet += LoadAPInfoByAddressKey(out oAPData);
            }

            // An empty string is returned also when the load produced no tables. The "no
            // applications" message appears only when a table exists but has no rows.
            if (oResultSet.IsSuccess && oAPData != null && oAPData.Tables.Count > 0)
            {
                DataTablePager oAPTable = oAPData.Tables[0];
                if (oAPTable.Rows.Count > 0)
                {
                    strAPInfo = strListStart;
                    string strItem;
                    // Each row becomes one <LI> element, read by position from the first seven
                    // select columns of LoadAPInfoByAddressKey: number, type, type description,
                    // application date, approved date, process state code and status. Reordering
                    // those columns changes what appears under each label here. Columns seven to
                    // nine are not shown.
                    foreach (DataRow oRow in oAPTable.Rows)
                    {
                        strItem = "";
                        // Every value is HTML-encoded before formatting, so a value containing "<"
                        // or "&" is shown as text inside the list markup.
                        strItem = string.Format(strItemFormat,
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[0].ToString()),
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[1].ToString()),
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[2].ToString()),
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[3].ToString()),
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[4].ToString()),
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[5].ToString()),
                            System.Net.WebUtility.HtmlEncode(oRow.ItemArray[6].ToString()));
                        strAPInfo = strAPInfo + strItem;
                    }
                    strAPInfo = strAPInfo + strListEnd;
                }
                else
                {
                    strAPInfo = "No Project Applications associated with the specified address";
                }
            }
            return oResultSet;
        }

        /// <summary>
        /// Loads the project applications associated with the address of this application.
        /// </summary>
        /// <param name="ReturnData">The loaded data, or null when the load failed.</param>
        public Result LoadAPInfoByAddressKey(out DataSetPager ReturnData)
        {
            Result oResultSet = Result.Success;
            ReturnData = null;

            // The order of these columns defines the ItemArray positions that
            // GetGeneralAPInfoByAddressKey reads, so it must stay in step with that method's
            // template.
            DBOperativeCollection oSelectColumns = new DBOperativeCollection();
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationNumber"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationType.ApplicationType"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationType.Description"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApplicationDateTime"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ApprovedDateTime"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProcessState.Code"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProjectApplicationStatus"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.COOIssuedDateTime"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.Location"));
            oSelectColumns.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.ProjectApplicationKey"));

            DBOperativeCollection oCriteria = new DBOperativeCollection();
            // The address filter is added only for an address key above 1; without it, no
            // criterion is added to the select.
            if (Address != null && Address.AddressKey > 1)
            {
                oCriteria.Add(new IDOperativeByCommonID("CDR.Project", "ProjectApplication.Address", ComparisonOperator.Equal, Address.AddressKey));
            }

            DataSetPager oData = null;
            DataSource oDataSource = new DataSource();
            // The schema is built for the user's default provider and covers ProjectApplication,
            // its application type, process states and addresses, the tables that the dotted
            // column paths and the criterion refer to.
            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema oSchema = null;
            oSchemaLoader.GenerateSchemaByCommonID("CDR.Project", "ProjectApplication", ref oSchema);
            oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "ProjectApplication.ApplicationType", ref oSchema);
            oSchemaLoader.AddToSchemaByCommonID("CDR.Project", "ApplicationProcessState", ref oSchema);
            oSchemaLoader.AddToSchemaByCommonID("Property", "Address", ref oSchema);
            oDataSource.Init(oSchema, this.UserInfo.UsersDefaultProvider);

            // ReturnData is set only on success, so callers see null whenever the select fails.
            oResultSet = oDataSource.Select_AsSingleTable(oSelectColumns, oCriteria, ref oData);
            if (oResultSet.IsSuccess)
            {
                ReturnData = oData;
            }
            return oResultSet;
        }

        /// <summary>
        /// Determines if the associted ProjectApplication is active.
        /// </summary>
        /// <returns>
        /// Always true.
        /// </returns>
        public bool IsApplicationActive()
        {
            // No field or stored value is consulted.
            bool boolReturnValue = true;

            return boolReturnValue;
        }

        /// <summary>
        /// Both Address and Parcel count as set only with a key above 1. Either one alone, or
        /// neither (keys at the placeholder 1), passes; both together add a Critical result with
        /// code 3592999.
        /// </summary>
        public Result DataValidation()
        {
            Result oResultSet = Result.Success;
			// Check if both Parcel and Address are present
			if (Address.AddressKey > 1 && Parcel.ParcelKey > 1)
			{
				oResultSet = oResultSet.Add(3592999, ResultSeverity.Critical, "Parcel and Address cannot be both specified");
			}
            return oResultSet;
        }


        #region GetUnapprovedCondtionCount
        /// <summary>
        /// Loads the conditions for this application's key into a fresh ConditionCollection instead
        /// of using the Conditions property, so unsaved in-memory conditions are not counted.
        /// </summary>
        public uint GetUnapprovedCondtionCount()
        {
            uint uiApprovedCondtionCount = 0;
            IConditionCollection conditionCollection = new ConditionCollection();
            if (conditionCollection != null)
            {
                conditionCollection.ProjectApplication = this.ProjectApplicationKey;
                Result oResultSet = conditionCollection.Load();
                // A failed load and an application with no conditions both return 0; the caller
                // cannot tell them apart.
                if (oResultSet.IsSuccess && conditionCollection.Count > 0)
                {
                    foreach (ICondition condition in conditionCollection)
                    {
                        // Counts conditions whose IsApproved is false. For example, five loaded
                        // conditions with two approved return 3.
                        if (!condition.IsApproved)
                        {
                            uiApprovedCondtionCount = uiApprovedCondtionCount + 1;
                        }
                    }

                }
            }
            return uiApprovedCondtionCount;
        }
        #endregion

        /// <summary>
        /// Updates the last activity data on the associated ProjectApplication.
        /// </summary>
        /// <returns>
        /// A Result component indicating:
        /// Result.SeverityCode
        ///     Success = Update Was Successful.
        ///     Error = DataBase Constraint Exception
        /// </returns>
        public Result UpdateLastActivityForApplication()
        {
            Result oResultSet = Result.Success;
            // The record is reloaded first so the update writes current database values; when the
            // load fails nothing is updated and its result is returned.
            oResultSet = this.LoadByKey();
            DateTime activityDateTime = ServerApplication.GetDateNow();

            if (oResultSet.IsSuccess)
            {
                this.LastActivityDateTime = activityDateTime;
                oResultSet = this.Update();
            }

            return oResultSet;
        }

        /// <summary>
        /// Updates the process state associated with the ProjectApplication.
        /// </summary>
        /// <param name="objStatusLog">
        /// The StatusLog that explains the cause of the ApplicationProcessState change.
        /// </param>
        /// <returns>
        /// A Result component indicating:
        /// Result.SeverityCode
        ///     Success = Update Was Successful.
        ///     Error = Application's Values were not updated.
        ///      </returns>
        public Result UpdateProcessState(IStatusLog objStatusLog)
        {
			Result oResultSet = Result.Success;
			
            // A second instance is loaded with the same key so that the stored process state can
            // be compared with the in-memory one set by the caller.
            IProjectApplication projApplicationCurrentDBValues = (IProjectApplication)ServerApplication.NewComponent
                    ("Welririx.CDR.Project.ProjectApplication", null, this.UserInfo);
			
			if (projApplicationCurrentDBValues != null)
			{
				projApplicationCurrentDBValues.ProjectApplicationKey = this.ProjectApplicationKey;
				oResultSet = projApplicationCurrentDBValues.LoadByKey();
			}

			if (oResultSet.IsSuccess == true)
            {
                // A blank or single-space state code resets the state key to the placeholder 1
                // before saving.
                if (this.ProcessState.Code.Length == 0 || this.ProcessState.Code.CompareTo(" ") == 0)
                {
                    this.ProcessState.ProcessStateKey = 1;
                }

                // The same transaction name is passed to Begin, Commit and RollBack, so all three
                // must match. If Begin fails, none of the steps below run and its result is
                // returned.
                oResultSet =  BeginTransaction( "UpdateProcessState" );

                if (oResultSet.IsSuccess)
                {
                    try
                    {

                        // Activities and fees are added only when the state code has changed from
                        // the stored one. For example, stored code A and in-memory code B adds B's
                        // activities; if both are B, only the status log entry and Update run.
                        if (projApplicationCurrentDBValues.ProcessState.Code.CompareTo(this.ProcessState.Code.ToString()) != 0)
                        {
                            IApplicationProcessState state = (IApplicationProcessState)ServerApplication.NewComponent(
                                "Welririx.CDR.Project.ApplicationProcessState", null, UserInfo);
                            // A blank new code skips the lookup, so no activities are added for
                            // it.
                            if (state != null && this.ProcessState.Code.Length > 0 && this.ProcessState.Code.CompareTo(" ") != 0)
                            {
                                // The state is looked up by code and application type, and the
                                // Application is reloaded before activities and fees are added
                                // from it. Each step runs only if the previous one succeeded.
                                state.Code = this.ProcessState.Code;
                                state.ApplicationType = this.ApplicationType;
                                if (oResultSet.IsSuccess)
                                {
                                    oResultSet = state.LoadByID();
                                }
                                if (oResultSet.IsSuccess)
                                {
                                    oResultSet = this.Application.LoadByKey();
                                }
                                if (oResultSet.IsSuccess)
                                {
                                    oResultSet = AddProcessStateActivitiesAndFees(state, true);
                                }
                            }
                        }
                        if (oResultSet.IsSuccess)
                        {

                            // The caller's entry is filled from this application and marked not
                            // computer-generated, then saved inside the same transaction as the
                            // application update.
                            objStatusLog.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                            objStatusLog.IsComputerGenerated = false;
                            objStatusLog.ProjectApplicationStatus = this.ProjectApplicationStatus;
                            objStatusLog.ProcessState = this.ProcessState;
                            objStatusLog.StatusBy = this.UserInfo.Employee;
                            objStatusLog.StatusDateTime = ServerApplication.GetDateNow();

                            oResultSet = objStatusLog.Add();
                        }
                        if (oResultSet.IsSuccess)
                        {
                            oResultSet = this.Update();
                        }
                        // One commit covers the state activities, the log entry and the
                        // application update; any failed step rolls back all of them.
                        if (oResultSet.IsSuccess)
                        {
                            oResultSet = CommitTransaction( "UpdateProcessState" );
                        }
                        else
                        {
                            // += keeps the error that caused the rollback in the returned result.
                            oResultSet += this.RollBackTransaction( "UpdateProcessState" );
                        }                        
                    }

                    catch( Exception oUnexpectedException )
                    {
                        // An unexpected exception is turned into an Error result with code 3592998
                        // and a rollback, so callers get a Result rather than the exception.
                        oResultSet += new Result(
                            3592998,
                            ResultSeverity.Error,
                            oUnexpectedException );
                        oResultSet += this.RollBackTransaction( "UpdateProcessState" );
                    }
                }

                if (oResultSet.IsSuccess)
                {
                    // Fee linking and at-cost payment run only after a successful commit and
                    // outside the transaction, so a failure here is reported while the committed
                    // state change remains.
                    oResultSet = LinkFeesToDepositAccount();
                }
                
                if (oResultSet.IsSuccess)
                {
                    oResultSet = PayAllAtCostFees();
                }

            }
            return oResultSet;
        }
        #endregion

        #region Methods for adding an application

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplication()
        {
            return this.Add();
        }

        /// <summary>
        /// Prepares a new application before Add by filling a blank status and unset references.
        /// </summary>
        private Result SetDefaultValues()
        {
            Result oResultSet = Result.Success;

            // A blank status becomes "Open" only if a status code link for "Open" exists for this
            // application type; otherwise the status stays blank.
            if (ProjectApplicationStatus.Code.Length == 0 || ProjectApplicationStatus.Code == " ")
            {
                IStatusCodeLinkCollection oStatusCodeLinks = (IStatusCodeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Project.StatusCodeLinkCollection", null, this.UserInfo);
                if (oStatusCodeLinks != null)
                {
                    DBOperativeCollection oCriteria = new DBOperativeCollection();
                    oCriteria.Add(new IDOperativeByCommonID("CDR.Project", "StatusCodeLink.StatusCode", ComparisonOperator.Equal, "Open"));
                    oCriteria.Add(new IDOperativeByCommonID("CDR.Project", "StatusCodeLink.ApplicationTypeKey", ComparisonOperator.Equal, this.ApplicationType.ApplicationTypeKey));
                    oResultSet = oStatusCodeLinks.Load(oCriteria);
                    if (oResultSet.IsSuccess && !oResultSet.IsNoDataFound)
                    {
                        ProjectApplicationStatus.Code = "Open";
                    }
                }
            }

            // Each missing reference key (below 1) is set to the placeholder 1. For example,
            // AddressKey 0 becomes 1, which the rest of this class treats as "no address".
            if (ProcessState == null || ProcessState.ProcessStateKey < 1)
            {
                ProcessState.ProcessStateKey = 1;
            }
            if (Address.AddressKey < 1)
            {
                Address.AddressKey = 1;
            }
            if (Parcel.ParcelKey < 1)
            {
                Parcel.ParcelKey = 1;
            }
            if (this.Property.PropertyKey < 1)
            {
                this.Property.PropertyKey = 1;
            }
            if (PropertyOccupancyKey.PropertyOccupancyKey < 1)
            {
                PropertyOccupancyKey.PropertyOccupancyKey = 1;
            }
            if (GroupKey.GroupKey < 1)
            {
                GroupKey.GroupKey = 1;
            }

            // Only the first kind of property with a real key (above 1) is loaded, in this order:
            // occupancy, vessel, conveyance, equipment, facade, material, group. For example,
            // occupancy 1 and vessel 8 loads only the vessel. The results of these loads are not
            // merged into the returned result.
            if (PropertyOccupancyKey.PropertyOccupancyKey > 1)
            {
                PropertyOccupancyKey.LoadByKey();
            }
            else if (PropertyVessel.PropertyVesselKey > 1)
            {
                PropertyVessel.LoadByKey();
            }
            else if (PropertyConveyance.PropertyConveyanceKey > 1)
            {
                PropertyConveyance.LoadByKey();
            }
            else if (PropertyEquipment.PropertyEquipmentKey > 1)
            {
                PropertyEquipment.LoadByKey();
            }
            else if (PropertyFacade.PropertyFacadeKey > 1)
            {
                PropertyFacade.LoadByKey();
            }
            else if (PropertyMaterial.PropertyMaterialKey > 1)
            {
                PropertyMaterial.LoadByKey();
            }
            else if (GroupKey.GroupKey > 1)
            {
                GroupKey.LoadByKey();
            }

            return oResultSet;
        }

        /// <summary>
        /// Adds a new application with defaults applied. Child collections are processed with it,
        /// and StartApplicationDetailsFlag is set for the Add call; the returned result is the one
        /// from Add.
        /// </summary>
        public Result AddWithoutInitialProcessing()
        {
            Result oResultSet = Result.Success;
            oResultSet = SetDefaultValues();
            base.ProcessCollectionsRecursively = true;
            this.StartApplicationDetailsFlag = true;
            oResultSet = Add();
            return oResultSet;
        }
        #endregion

        #region Methods for deleting an application
        /// <summary>
        /// Loads the stored record first so Delete acts on current values; if the load fails,
        /// nothing is deleted.
        /// </summary>
        public Result DeleteApplication()
        {
            Result oResultSet = Result.Success;

            oResultSet = LoadByKey();
            if (oResultSet.IsSuccess)
            {
                oResultSet = Delete();
            }
            return oResultSet;
        }

        #endregion

        /// <summary>
        /// Updates the process state of the application and logs the change.
        /// </summary>
        /// <param name="oProcessState">
        /// The process state we want to change the application to
        /// </param>
        public Result UpdateProcessState(IApplicationProcessState oProcessState)
        {

            Result oResultSet = Result.Success;
            // A saved application that is not yet loaded is loaded first, so the update does not
            // overwrite stored fields with empty values.
            if (this.ProjectApplicationKey > 1 && !IsLoaded)
            {
                oResultSet += this.Load();
            }

            if (oResultSet.IsSuccess == true)
            {
                // Writes a computer-generated log entry into the StatusLog collection, then
                // applies the state. Unlike UpdateProcessState(IStatusLog), it uses no
                // transaction, does not compare with the stored state and adds no activities or
                // fees.
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Project.StatusLog", null, this.UserInfo);
                if (this.StatusLog != null && oStatusLog != null)
                {

                    oStatusLog.ProjectApplication = this;
                    oStatusLog.ProjectApplicationStatus = this.ProjectApplicationStatus;
                    oStatusLog.ProcessState = oProcessState;
                    oStatusLog.ProcessState = oStatusLog.ProcessState;
                    oStatusLog.StatusBy = this.UserInfo.Employee;
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    oStatusLog.IsComputerGenerated = true;

                    oResultSet += this.StatusLog.Add(oStatusLog);
                    if (oResultSet.IsSuccess)
                    {
                        this.ProcessState = oProcessState;
                        this.ProcessState = oStatusLog.ProcessState;
                        // Update runs only for saved applications; for a new one (key 1 or less),
                        // the state change stays in memory until the application is added.
                        if (oResultSet.IsSuccess && this.ProjectApplicationKey > 1)
                        {
                            oResultSet += this.Update();
                        }
                    }
                }
            }
            return oResultSet;
        }

        /// <summary>
        /// Updates the application status and the process state.
        /// </summary>
        /// <param name="ApplStatus">
        /// The status we want to change the application to
        /// </param>
        /// <param name="oProcessState">
        /// The process state we want to change the application to
        /// </param>
        public Result UpdateApplicationStatusAndProcessState(IProjectStatusCode ApplStatus, IApplicationProcessState oProcessState)
        {
            // Same flow as UpdateProcessState(IApplicationProcessState), but the log entry and the
            // application take both the given status and the given state.
            Result oResultSet = Result.Success;

            if (this.ProjectApplicationKey > 1 && !IsLoaded)
            {
                oResultSet = this.Load();
            }

            if (oResultSet.IsSuccess == true)
            {
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Project.StatusLog", null, this.UserInfo);
                if (this.StatusLog != null && oStatusLog != null)
                {
                    oStatusLog.ProjectApplication = this;
                    oStatusLog.ProjectApplicationStatus = ApplStatus;
                    oStatusLog.ProcessState = oProcessState;
                    oStatusLog.ProcessState = oStatusLog.ProcessState;
                    oStatusLog.StatusBy = this.UserInfo.Employee;
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    oStatusLog.IsComputerGenerated = true;
                    oResultSet += this.StatusLog.Add(oStatusLog);
                    if (oResultSet.IsSuccess)
                    {
                        this.ProjectApplicationStatus = ApplStatus;
                        this.ProcessState = oProcessState;
                        this.ProcessState = oStatusLog.ProcessState;
                        // As with the process-state overload, only a saved application is written.
                        if (oResultSet.IsSuccess && this.ProjectApplicationKey > 1)
                        {
                            oResultSet += this.Update();
                        }
                    }
                }
            }
            return oResultSet;
        }

        /// <summary>
        /// Updates the application status and logs the change.
        /// </summary>
        /// <param name="ApplStatus">
        /// The status we want to change the application to
        /// </param>
        public Result UpdateApplicationStatus(IProjectStatusCode ApplStatus)
        {
            // Changes only the status; the log entry records the current process state, which is
            // left as it is.
            Result oResultSet = Result.Success;

            if (this.ProjectApplicationKey > 1 && !IsLoaded)
            {
                oResultSet = this.Load();
            }

            if (oResultSet.IsSuccess == true)
            {
                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Project.StatusLog", null, this.UserInfo);
                if (oStatusLog != null)
                {

                    oStatusLog.ProjectApplication = this;
                    oStatusLog.ProjectApplicationStatus = ApplStatus;
                    oStatusLog.ProcessState = ProcessState;
                    oStatusLog.StatusBy = this.UserInfo.Employee;
                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    oStatusLog.IsComputerGenerated = true;
                    oResultSet += this.StatusLog.Add(oStatusLog);
                    if (oResultSet.IsSuccess)
                    {
                        this.ProjectApplicationStatus = ApplStatus;
                        this.ProcessState = ProcessState;
                        // Unlike the two methods above, Update is not limited to keys above 1.
                        oResultSet += this.Update();
                    }

                }
            }
            return oResultSet;
        }

        /// <summary>
        /// Updates the application status and records the change in the given status log entry
        /// (its comments are kept), filled as UpdateProcessState(IStatusLog) fills it.
        /// </summary>
        public Result UpdateApplicationStatus(IProjectStatusCode ApplStatus, IStatusLog objStatusLog)
        {
            Result oResultSet = Result.Success;

            if (this.ProjectApplicationKey > 1 && !IsLoaded)
            {
                oResultSet = this.Load();
            }

            // A null log entry skips both the log and the update, and the load result is returned.
            if (oResultSet.IsSuccess && objStatusLog != null)
            {
                objStatusLog.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                objStatusLog.IsComputerGenerated = false;
                objStatusLog.ProjectApplicationStatus = ApplStatus;
                objStatusLog.ProcessState = this.ProcessState;
                objStatusLog.StatusBy = this.UserInfo.Employee;
                objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                // The caller's entry is saved through its own Add rather than through the
                // StatusLog collection used by the other overloads.
                oResultSet += objStatusLog.Add();
                if (oResultSet.IsSuccess)
                {
                    this.ProjectApplicationStatus = ApplStatus;
                    oResultSet += this.Update();
                }
            }
            return oResultSet;
        }

        #endregion 

        #region AddActivities

        /// <summary>
        /// Adds the Conditions, Inspections, Reviews, Fees, Required Licenses and Application Details associated with the given process state to this application.
        /// Call Submit() to save the changes.
        /// </summary>
        /// <param name="sProcessState">The ProcessState to use to lookup the activities to add.
        /// </param>
        /// <returns>
        /// A Result component indicating:
        /// Result.SeverityCode:
        ///     Success = Add Was Successful.
        ///          </returns>
        public Result AddProcessStateActivitiesAndFees(string sProcessState)
        {
            // Paging is switched off on all six collections before any activity is added to them.
            Result oResultSet = Result.Success;
            ((IPager)Conditions).AutoPage = false;
            ((IPager)Inspections).AutoPage = false;
            ((IPager)Reviews).AutoPage = false;
            ((IPager) RequiredLicenses).AutoPage = false;
            ((IPager)Details).AutoPage = false;
            ((IPager) Application.Fees).AutoPage = false;
            
            // The steps run in a fixed order: conditions, inspections, reviews, fees, required
            // licences, details. Each runs only if all earlier ones succeeded, and += keeps every
            // step's messages in the returned result.
            oResultSet += AddProcessStateConditions( sProcessState );

            if( oResultSet.IsSuccess )
            {
              oResultSet += AddProcessStateInspections( sProcessState );
            }

            if( oResultSet.IsSuccess )
            {
               oResultSet += AddProcessStateReviews( sProcessState );
            }

            if( oResultSet.IsSuccess )
            {
               oResultSet += AddProcessStateFees( sProcessState );
            }

            if( oResultSet.IsSuccess )
            {
                oResultSet += AddProcessStateRequiredLicenses( sProcessState );
            }

            if ( oResultSet.IsSuccess )
            {
                oResultSet += AddProcessStateApplicationDetails( sProcessState );
            }

            return oResultSet;
        }

        #endregion

        #region Member Variables
        bool m_HaltProcessNextStage = false;

        /// <summary>
        /// Cached by the NonzeroDepositAccounts getter, and reset by CheckCacheKey and Clear.
        /// </summary>
        Welririx.CDR.IFeeCollection _nonzeroDepositAccounts;
        Welririx.CDR.IFeeCollection _depositAccounts;
        /// <summary>
        /// The ProjectApplicationKey for which the two fee caches were built; it is 0 until
        /// CheckCacheKey first runs.
        /// </summary>
        private int _primaryKeyCache;

        private const string m_PENDING = "Pending";
        private const string m_SUCCESS = "Success";
        private const string m_COMPLETE = "Complete";
        private const string m_NOCHECKS = "NoChecks";
        private const string m_NOAPPRVCODE = "NoApprovalCode";
        private const string m_FEEDESC = "FeeDesc";
        private const string m_NOFEESTAT = "NoFeeStatus";
        private const string m_NORESCODE = "NoResultCode";
        private const string m_REQUIRED = "Required";
        private const string m_REQCONSTRAINTS = "RequiredConstraints";
        private const string m_NOTFOUND = "NotFound";
        private const string m_NOTVALID = "NotValid";
        private const string m_FOUNDVALID = "FoundValid";
        private const string m_LICDELIMITER = "LicenseDelimiter";
        private const string m_CHECKPLANCOND = "CheckPlanCondition";
        private const string m_PLANCONDMET = "PlanConditionMet";
        private const string m_PLANCONDDELETED = "PlanConditionDeleted";
        private const string m_PLANCONDNA = "PlanConditionNotApplicable";
        private const string m_PLANCONDNOTMET = "PlanConditionNotMet";
        private const string m_PLANCONDINFO = "PlanConditionInformational";
        private const string m_PLANCONDNOTACTIVE = "PlanConditionNotActive";


        #endregion

        #region Has Asset

        /// <summary>
        /// null means not yet computed. The value is computed on first read and then reused for the
        /// life of this instance.
        /// </summary>
        private bool? _hasAsset = null;
        private bool HasAsset
        {
            get
            {
                if (!_hasAsset.HasValue)
                {
                    Result oResultSet = Result.Success;
                    Welririx.CDR.ITemplateSetup oTemplateSetup = ServerApplication.NewComponent<Welririx.CDR.ITemplateSetup>();
                    oTemplateSetup.CDRProductFamily = Welririx.CDR.CDRProductFamily.SITE;
                    oResultSet = oTemplateSetup.LoadByKey();
                    // True only when the SITE template setup shows assets and the "Asset
                    // Management" server licence is purchased.
                    _hasAsset =  oTemplateSetup.ShowAsset &&  UserInfo.HasPurchasedServerLicense("Asset Management");
                }
                return _hasAsset.Value; 
            }            
        }

        #endregion

        #region Has Asset In Building
        /// <summary>
        /// Same one-time cache as HasAsset, but based on the BUILDING template setup.
        /// </summary>
        private bool? _hasAssetInBuilding = null;        
        private bool HasAssetInBuilding
        {
            get
            {
                if (!_hasAssetInBuilding.HasValue)
                {
                    Result oResultSet = Result.Success;
                    Welririx.CDR.ITemplateSetup oTemplateSetup = ServerApplication.NewComponent<Welririx.CDR.ITemplateSetup>();
                    oTemplateSetup.CDRProductFamily = Welririx.CDR.CDRProductFamily.BUILDING;
                    oResultSet = oTemplateSetup.LoadByKey();
                    _hasAssetInBuilding = oTemplateSetup.ShowAsset && UserInfo.HasPurchasedServerLicense("Asset Management");
                }
                return _hasAssetInBuilding.Value;
            }            
        }

        /// <summary>
        /// Not cached; the licence is checked again on every read.
        /// </summary>
        private bool HasCDRServerLicense
        {
            get
            {
                return UserInfo.HasPurchasedServerLicense("CDR Billing");
            }
        }

        #endregion
    }
    #endregion
}
