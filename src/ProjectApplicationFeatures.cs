/*
 * Extends the project application with fee waiving, fee type lookup, cashiering payment posting
 * and voiding, GIS display values, location lookup and milestone advancement. Waiving runs agency
 * events around the waive itself, and payment posting runs inside a database transaction; both
 * report through Result values that are built up step by step. Payment posting reads a
 * fee-allocation table, groups its rows by application key, builds one fee list and one payment
 * list per application, then posts them. Several methods set ProjectApplicationKey and call
 * LoadByKey on this same instance, so when they return the object holds the last application they
 * touched.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Resources;


using Welririx.Cashiering;

namespace Welririx.CDR.Project
{
    /// <summary>
    /// ProjectApplication fee, payment, GIS and state machine extensions.
    /// </summary>
    public partial class ProjectApplication:
        IFeeRecalc
    {    
        #region Fee/Payment Extension
        
        /// <summary>
        /// Waives the selected fees applied to the application.
        /// </summary>
        /// <param name="SelectedFees">The selected fees.</param>
        /// <param name="TransactionComments">The transaction comments.</param>
        /// <param name="IsHiddenInApplication">if set to <c>true</c> [is hidden in application].</param>
        /// <returns></returns>
        public Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication)
        {
            // Runs four steps in order: BeforeWaiveFees agency events, the waive on Application
            // for the project product family, an advance to the next state, then AfterWaiveFees
            // events. Each step runs only if the earlier ones succeeded, so a failing Before event
            // leaves the fees untouched.
            Result r = Result.Success;

            // returnValue is passed by reference to both event calls, so anything the Before
            // handlers place in it is still there when the After handlers run.
            Object returnValue = null;
            //invoke BeforeWaiveFee events
            r = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeWaiveFees",
                                      UserInfo, ref returnValue, new object[] { this });
            if (r.IsSuccess)
            {
                r = Application.WaiveFees(SelectedFees,
                    CDRProductFamily.Project,
                    TransactionComments, IsHiddenInApplication);
                if (r.IsSuccess)
                {
                    // The state advance result is added to the waive result rather than replacing
                    // it, so messages from both reach the caller.
                    r += this.ProcessNextState();
                }
            }
            if (r.IsSuccess)
            {//invoke AfterWaiveFee events
                // Runs only when the waive and the state advance both succeeded, and its result
                // becomes the method's result.
                r = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterWaiveFees",
                    UserInfo, ref returnValue, new object[] { this });
            }
            
            return r;
        }

        /// <summary>
        /// Gets the information from the FeeType Component (FeeType must be set)
        /// </summary>
        /// <param name="objFee">Fee Component</param>
        /// <returns>WorkFlowResult</returns>
        public Result GetFeeTypeInfo(ref IFee objFee)
        {
            // Resolves objFee.FeeType against the project FeeType component, then fills the fee
            // from it: product family, fee type version, description, budget numbers, payment
            // order, refund and waive flags and fee code, and finally recalculates its amounts
            // against this application. A null fee, or a FeeType component that can't be created,
            // returns plain success with the fee untouched.
            Result r = Result.Success;

            if (objFee != null)
            {
                IFeeType FeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, UserInfo);
                if (FeeType != null)
                {
                    // The fee's FeeType key must already be set, since it is the only input used
                    // to find the type.
                    FeeType.FeeTypeKey = objFee.FeeType;
                    r += FeeType.LoadByKey();
                    if (r.IsSuccess)
                    {
                        objFee.CDRProductFamily = CDR.CDRProductFamily.Project;
                        // The version comes from the type's fee library entry in the context of
                        // this application; a no-data result skips the copy below, so the fee
                        // keeps its earlier description, budgets and amounts.
                        r += objFee.SetFeeTypeVersion(FeeType.FeeLibraryType, this);
						if(r.IsSuccess && ! r.IsNoDataFound)
                        {
                            objFee.FeeDescription = FeeType.FeeDescription;
                            // Each budget number is set by key and then loaded, so the fee holds
                            // the loaded budget record rather than only its key.
                            objFee.SourceBudgetNumber.BudgetNumberKey = FeeType.SourceBudgetNumber.BudgetNumberKey;
                            objFee.SourceBudgetNumber.LoadByKey();
                            objFee.BudgetNumber.BudgetNumberKey = FeeType.DestinationBudgetNumber.BudgetNumberKey;
                            objFee.BudgetNumber.LoadByKey();
                            objFee.PaymentOrder = FeeType.PaymentOrder;
                            objFee.IsRefundable = FeeType.IsRefundable;
                            objFee.IsWaivable = FeeType.IsWaivable;
                            objFee.FeeCode = FeeType.FeeCode;
                            // Amounts are calculated only after the version and the type's fields
                            // are in place on the fee.
                            r += objFee.CalculateAllFeeAmounts(this, true);
                        }
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Gets the unpaid fees with fee status P of the project applications the user
        /// is allowed to pay fees for
        /// </summary>
        /// <param name="ApplicationWheres">Where conditions to apply to project application</param>
        /// <param name="FeeWheres">IDBOperative to apply to FeeCollection schema</param>
        /// <param name="UnpaidFees">outputs the Unpaid Fees</param>
        /// <returns>Result</returns>
        public Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, 
                DBOperativeCollection FeeWheres, 
                ref IFeeCollection UnpaidFees) 
        {
            // Finds the project applications matching ApplicationWheres and keeps those whose type
            // and status grant the current user the Pay Fees right. It then loads fees with status
            // P for just those applications and adds each one with a positive unpaid total to
            // UnpaidFees. UnpaidFees must be a collection supplied by the caller. FeeWheres is
            // changed in place: the status filter and the key list are appended to the caller's
            // collection.
            Result r = Result.Success;	
	
            DBOperativeCollection opApplication = new DBOperativeCollection();
            CDBSchema schApplication = null;
            
            DataSource dsApp = new DataSource();
            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.GetProvider());
            
            //select Application.AppKey, ApplicationType.ApplicationType, ProjectApplicationStatus.Code
            string ProductArea = "CDR.Project";
            // Each operative names a column by common ID under the CDR.Project area, and the same
            // area string is used to build the schema below.
            opApplication.Add(new IDOperativeByCommonID(ProductArea, "ProjectApplication.Application.ApplicationKey"));
            opApplication.Add(new IDOperativeByCommonID(ProductArea, "ProjectApplication.ApplicationType.ApplicationType"));
            opApplication.Add(new IDOperativeByCommonID(ProductArea, "ProjectApplication.ProjectApplicationStatus.Code"));
            
            // The schema is first generated for ProjectApplication and then extended by
            // CashieringUtils with what the select operatives and the caller's where conditions
            // need, before the data source is initialised on it.
            r += oSchemaLoader.GenerateSchemaByCommonID(ProductArea, "ProjectApplication", ref schApplication);

            CashieringUtils oUtils = new CashieringUtils();
            r += oUtils.GenerateDBOperativeCollectionSchema(ProductArea, opApplication, ApplicationWheres, null, oSchemaLoader, ref schApplication);

            if (r.IsSuccess)
            {
                r += dsApp.Init(schApplication, UserInfo.GetProvider());
            }

            DataSetPager ds = null;
            if (r.IsSuccess)
            {
                // Selection runs only when every earlier step succeeded; otherwise ds stays null
                // and no fees are loaded.
                r += dsApp.Select_AsSingleTable(opApplication, ApplicationWheres,null,ref ds);
            }
            
            string appKeys = string.Empty;
            //Generate list like ( 21133040,21133032,21132832 )
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[ 0 ].Rows.Count > 0)
            {
                string keysSeparator = string.Empty;
                // The separator starts empty and becomes a comma after the first accepted key, so
                // accepted keys 10 and 25 give "(10,25)" with no leading comma. If no row passes
                // the checks the text stays "()", which the later test treats as no match.
                appKeys = "(";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Columns are read by position, in the order the three operatives were added
                    // above: 0 is the application key, 1 the application type, 2 the status code.
                    int AppKey = Converter.CastToInt(row[0]);
                    string AppType = row[1].ToString();
                    string AppStatus = row[2].ToString();

                    //do not process bogus keys (key = 1 and NewApplication)
                    if (AppKey > 1)
                    {
                        // The type path and the status path are both passed to a single
                        // HaveAccRight call, and the application is kept only when that call
                        // returns true.
                        if (this.UserInfo.HaveAccRight(
                            /* "CDR/Project/Application Types/{0}/Application/View Application/View Fees/Pay Fees"*/
                            string.Concat("CDR/Project/Application Types/", AppType,
                                          "/Application/View Application/View Fees/Pay Fees"),
                            /*"CDR/Project/Status Codes/Application/View Application/View Fees/Pay Fees/Status/{0}"*/
                            string.Concat("CDR/Project/Status Codes/Application/View Application/View Fees/Pay Fees/Status/", AppStatus)))
                        {
                            appKeys += keysSeparator + AppKey.ToString();
                            if (keysSeparator == String.Empty)
                                keysSeparator = ",";
                        }
                    }
                }
                appKeys += ")";
            }
			// Fees to be paid have to be only the ones with P status
			FeeWheres.Add( new IDOperativeByCommonID("CDR", 
							"Fee.FeeStatus"
							, ComparisonOperator.EqualTo, 
							"P"
							)
          );
															
            // Fees are loaded only when at least one application passed the checks; otherwise the
            // method returns with UnpaidFees unchanged.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[ 0 ].Rows.Count > 0 && appKeys != "()")
            {
                //Where APFEE.APKEY IN ( 21133040,21133032,21132832 )
                FeeWheres.Add(
                    new IDOpFreeForm(
                        string.Concat("AND APFEE.APKEY IN ", appKeys))
                     );

                // The free-form clause starts with AND, so it joins the conditions already in
                // FeeWheres, including the P status filter added above.
                IFeeCollection oFees = ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this.UserInfo) as IFeeCollection;
                r += oFees.Load(FeeWheres);
                foreach (IFee oFee in oFees)
                {
                    // Only fees that still owe something are returned; a P fee with a zero or
                    // negative unpaid total is dropped.
                    if (oFee.TotalUnpaidAmount > 0.0M)
                    {
                        r += UnpaidFees.Add(oFee);
                    }
                }
            }
            return r;
        }


        /// <summary>
        /// Pay the CDR project fees. This pays one project application per call.
        /// </summary>
        /// <param name="oPaymentList">The ComponentList of payments to be applied.
        /// This routines makes only one FeePayment Component per call to it for
        /// each distinct payment (distinct by payment ID)</param>
        /// <param name="dtFeeInfo">DataTable containing the Fee information</param>
        /// <param name="nContactKey">Payee's Contact key</param>
        /// <returns></returns>
        public Result PayCDRProjectFees(ComponentList oPaymentList, DataTable dtFeeInfo, int nContactKey)
        {
            // Collects the distinct application keys from column 4 of rows whose column 2 ends
            // with "Project", skipping keys of 1 or less, then pays each application in turn. Rows
            // for other product areas are ignored. A failed payment stops the loop and leaves
            // later applications unpaid, and the returned result is that of the last application
            // processed.
            Result r = Result.Success;

            ComponentList oFees = null;
            ComponentList oPayments = null;
            ArrayList apKeys = new ArrayList();

            //creates a list of unique project indexes
            foreach (DataRow row in dtFeeInfo.Rows)
            {
                // Column 4 must hold a boxed int, because unboxing to int throws for any other
                // stored type.
                if ( row[2].ToString().EndsWith("Project") &&
                        ( (int) row[4] > 1) &&
                        (! apKeys.Contains( (int) row[4])))
                {
                    apKeys.Add((int) row[4]);
                }
            }
            
            if (apKeys.Count > 0)
            {// there is a project app in the payment list

                //for each key, walk the datatable
                foreach (int appKey in apKeys)
                {
                    //get the payments and fees list
                    r = GetFeesAndPayments(oPaymentList, dtFeeInfo, appKey,
                            out oPayments, out oFees);
                    // An application is paid only when both lists are non-empty; if none of its
                    // rows has a payment ID above zero, the payment list is empty and the
                    // application is skipped.
                    if (r.IsSuccess && oFees != null && oPayments != null && 
                            oFees.Count > 0 && oPayments.Count > 0)
                    {
                        r = PayProjectApplication(oPayments, oFees, appKey, nContactKey);
                        if (r.HasFailed)
                            break;
                    }
                } // for each key
            } // count > 0

            return r;
        }

		/// <summary>
        /// Pay the project application fees.
        /// </summary>
        /// <param name="oPayments">Cashiering payment component list</param>
        /// <param name="oFees">Fee component list</param>
        /// <returns></returns>
        private Result PayProjectApplication(ComponentList oPayments, ComponentList oFees, int nProjectApplicationKey, int nContactKey)
        {
            // Loads this instance as the given application, loads the payee contact, then posts
            // the payments against the fees inside a transaction named PayProjectApplication. The
            // transaction is committed only when posting succeeds. A failed post or an exception
            // rolls it back, and an exception becomes an error result that carries it.
            Result r = Result.Success;
            // Creates the IContact component
            IContact oContact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, UserInfo);
            if (oContact != null)
            {
                // Gets the applicants information
                this.ProjectApplicationKey = nProjectApplicationKey;
                r += LoadByKey();
                oContact.ContactKey = nContactKey;
                r += oContact.LoadByKey();
            }

            // A no-data result from either load skips the transaction, so nothing is posted unless
            // both the application and the contact were found.
            if (r.IsSuccess && !r.IsNoDataFound)
            {
                r += base.BeginTransaction("PayProjectApplication");
                if (r.IsSuccess)
                {
                    try
                    {
                        // Performs the project application Payments
                        r += this.PostCashieringPayments(oContact, oPayments, oFees, null); 

                        if (r.IsSuccess)
                        {
                            r += base.CommitTransaction("PayProjectApplication");
                        }
                        else
                        {
                            r += base.RollBackTransaction("PayProjectApplication");
                        }
                    }
                    catch (Exception e)
                    {
                        // The new result replaces everything built up so far, and the rollback
                        // result is then added to it.
                        r = new Result(3461099, ResultSeverity.Error, "Paying building application fees", e);
                        r += base.RollBackTransaction("PayProjectApplication");
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Build fee and payment list from the Datatable
        /// </summary>
        /// <param name="oPaymentList">Source ComponentList of cashiering payments</param>
        /// <param name="dtFeeInfo">Datatable containing payment and fee allocation info</param>
        /// <param name="nApplicationKey">Key to the application owner of the fees </param>
        /// <param name="oAssocPayments">Destination ComponentList containing real payment 
        /// allocated to fees</param>
        /// <param name="oFees">Destination ComponentList of fees with totals</param>
        /// <returns></returns>
        private Result GetFeesAndPayments(ComponentList oPaymentList, DataTable dtFeeInfo, int nApplicationKey,
                                out ComponentList oAssocPayments, out ComponentList oFees)
        {
            // Keeps the fee-allocation rows for project applications (column 2 starts with
            // "CDR.Project") that have the given key in column 4, and merges them into two lists
            // keyed by ID: fees by the fee key in column 0 and payments by the payment ID in
            // column 3. Column 1 is the row's amount, added to both the fee's PayingAmount and the
            // payment's PaymentAmount. Example: rows (fee 5, 30, payment 7) and (fee 5, 20,
            // payment 7) give fee 5 paying 50 and payment 7 for 50.
            Result r = Result.Success;
            ComponentList oFeeList = new ComponentList();
            ComponentList oFeePaymentList = new ComponentList();

            foreach (DataRow row in dtFeeInfo.Rows)
            {//for each row in the datatable
                if ((row[ 2 ].ToString().StartsWith("CDR.Project")) && // a project app row
                    ((int) row[ 4 ] == nApplicationKey))  // and the desired app key
                    {
                    
                    IFee oCurFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null,
                         UserInfo);
                    if (oCurFee != null)
                    {// get all of the fee
                        oCurFee.ApplicationFeeKey = (int) row[0];
                        // Fees with a key of 1 or less are not loaded, but they are still added to
                        // the list under that key below.
                        if (oCurFee.ApplicationFeeKey > 1)
                        {
                            r += oCurFee.LoadByKey();
                            if (r.IsSuccess)
                            {
                                // TotalAmount is overwritten with the unpaid balance, so the fee
                                // in the list carries what remains owed, not its original total.
                                oCurFee.TotalAmount = oCurFee.TotalUnpaidAmount;
                            }
                        }
                        if (r.IsSuccess)
                        {// the fee is there, now the payment amount is added
                            // A fee already in the list keeps its first loaded state and only
                            // gains this row's amount; the component created for this row is
                            // discarded.
                            Component found = oFeeList.GetByID(oCurFee.ApplicationFeeKey.ToString());
                            if (found == null)
                                // payment amount + id are shared by all rows
                            {
                                oCurFee.PayingAmount = (decimal)row[1];
                                oFeeList.Add(oCurFee, oCurFee.ApplicationFeeKey.ToString());
                            }
                            else
                            {
                                oCurFee = found as IFee;
                                oCurFee.PayingAmount += (decimal)row[1];
                            }
                        }
                    }

                    // for each search and build a Payment list
                    if ((int) row[ 3 ] > 0)
                    {
                        // The payment part of a row is processed whether or not its fee part
                        // succeeded, and only rows with a payment ID above zero reach it.
                        IFeePayment oCurFeePayment = (IFeePayment) ServerApplication.NewComponent("Welririx.CDR.FeePayment", null,
                                     UserInfo);
                        // first collect from input param list
                        // in case more of the data is filled later
                        Component search = oPaymentList.GetByID(row[3].ToString());
                        if (search != null)
                        {
                            // Copying from the caller's list brings over that payment's details;
                            // if the ID isn't in oPaymentList, the payment has only its defaults
                            // plus the amount set below.
                            oCurFeePayment.CopyFrom(search);
                        }
                        // now add extra data
                        Component found2 = oFeePaymentList.GetByID(row[3].ToString());
                        if (found2 == null)
                            // payment amount + id are shared by all rows
                        {
                            // A new payment takes this row's amount in place of the amount
                            // copied from the input payment; later rows add theirs to it.
                            oCurFeePayment.PaymentAmount = (decimal)row[1];

                            oFeePaymentList.Add(oCurFeePayment, row[3].ToString());
                        }
                        else
                        {
                            oCurFeePayment = found2 as IFeePayment;
                            // Later rows for the same payment ID add their amount to the stored
                            // payment, and the component created for this row is dropped.
                            oCurFeePayment.PaymentAmount += (decimal)row[1];
                        }
                    }
                }
            }
            // Both out lists are assigned even when r has failed, so callers must check the result
            // as well as the lists, as PayCDRProjectFees does.
            oAssocPayments = oFeePaymentList;
            oFees = oFeeList;
            return r;
        }
        
        /// <summary>
        /// Void a list of CDRProject Fee Payments by creating new FeeTransactions
        /// </summary>
        /// <param name="oPayments">List of payments to void</param>
        /// <returns></returns>
        public Result VoidCDRProjectPayments(IFeePaymentCollection oPayments)
        {
            // Voids each payment in oPayments that belongs to a project application by loading
            // that application into this instance and calling VoidPayment on it. Payments from
            // other product families are skipped. Once a load or void fails, r stays failed and
            // the r.IsSuccess check skips every later payment, so the result is the first failure
            // or else the last success.
            Result r = Result.Success;
            IFeeTransaction oFeeTransaction;

            foreach (IFeePayment oPayment in oPayments)
            {//for each payment, finds if it is a Project application
                if (oPayment.Application.CDRProductFamily == CDR.CDRProductFamily.Project)
                {
                    // A payment is voided only if a FeeTransaction component can be created.
                    oFeeTransaction = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction",
                        null, UserInfo);
                    if (oFeeTransaction != null && r.IsSuccess)
                    {//if creating a fee transaction was ok, loads the application
                        this.ProjectApplicationKey = oPayment.Application.CDRProductFamilyApplicationKey;

                        // Payments whose application key is 1 or less are passed over without
                        // changing r.
                        if (this.ProjectApplicationKey > 1)
                        {
                            r = this.LoadByKey();
                            if (r.IsSuccess)
                            {//apply the void to the app and its fees
                                r = this.VoidPayment(oPayment);
                            }
                        }
                    }
                }
            }
            return r;

        }
        #endregion

        /// <summary>
        /// Copies only the budget numbers, payment order and refund and waive flags from the fee's
        /// type. Unlike the public overload, it sets no description, version or product family and
        /// calculates no amounts. ValidateFee calls it after a fee type has been matched.
        /// </summary>
        private Result GetFeeTypeInfo(ref IFee objFee, bool bSetFeeTypeDetailsOnly)
        {
            Result r = Result.Success;
            
            if (objFee != null)
            {
                IFeeType FeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, UserInfo);
                if (FeeType != null)
                {
                    FeeType.FeeTypeKey = objFee.FeeType;
                    r += FeeType.LoadByKey();
                    if (r.IsSuccess)
                    {
                        objFee.SourceBudgetNumber.BudgetNumberKey = FeeType.SourceBudgetNumber.BudgetNumberKey;
                        objFee.SourceBudgetNumber.LoadByKey();
                        objFee.BudgetNumber.BudgetNumberKey = FeeType.DestinationBudgetNumber.BudgetNumberKey;
                        objFee.BudgetNumber.LoadByKey();
                        objFee.PaymentOrder = FeeType.PaymentOrder;
                        objFee.IsRefundable = FeeType.IsRefundable;
                        objFee.IsWaivable = FeeType.IsWaivable;
                    }
                }
            }
            return r;
        }

        #region private utilities

        /// <summary>
        /// Fills SrcBudgetFeesList with copies of the fees in AllSrcBudgetFeesList whose source
        /// budget code equals sSrcBudget, each keyed by its fee key. The target list is cleared
        /// first, so its earlier contents are lost; if either list is null, nothing happens and
        /// success is returned.
        /// </summary>
        private Result GetSourceBudgetFees(string sSrcBudget, ComponentList AllSrcBudgetFeesList, ref ComponentList SrcBudgetFeesList)
        {
            Result r = Result.Success;
            if (SrcBudgetFeesList != null && AllSrcBudgetFeesList != null)
            {
                SrcBudgetFeesList.Clear();
                foreach (object obj in AllSrcBudgetFeesList)
                {//for each fee, copy the fee if belonging to this source budget
                    IFee oCurFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee",
                        null, UserInfo);
                    // Each item of the source list is cast to DictionaryEntry, and the fee is
                    // taken from its Value.
                    DictionaryEntry de = (DictionaryEntry) obj;
                    if (oCurFee != null)
                    {
                        oCurFee = (IFee) de.Value;
                        if (oCurFee != null)
                        {
                            // Matching uses string CompareTo, which compares under the current
                            // culture, and keeps only results of 0.
                            if (oCurFee.SourceBudgetNumber.Code.CompareTo(sSrcBudget) == 0)
                            {
                                IFee oCopyFee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee",
                                    null, UserInfo);
                                if (oCopyFee != null)
                                {
                                    // A new Fee component receives the fee's data through
                                    // CopyFrom, and that new component is what goes into the
                                    // result list.
                                    oCopyFee.CopyFrom(oCurFee);
                                    SrcBudgetFeesList.Add(oCopyFee, oCopyFee.ApplicationFeeKey.ToString());
                                }
                            }
                        }
                    }
                }
            }
            return r;
        }

        /// <summary>
        /// Matches a fee entered by description, with an optional code, to a project fee type for
        /// this application's type. On a match it sets objFee.FeeType and copies the type's budgets
        /// and flags into the fee. With an empty description the fee is left alone and success is
        /// returned; an unknown type or a mismatched code comes back as a critical result from
        /// ValidateFeeType.
        /// </summary>
        private Result ValidateFee(ref IFee objFee, string FeeCode)
        {
            // 1st option, user type in the FeeDescription (not the FeeType).
            // We also need to check FeeCode and FeeDescription against FeeType
            Result r = Result.Success;
            
            if (objFee != null && objFee.FeeDescription != null && objFee.FeeDescription.Length > 0)
            {
                IFeeType FeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, UserInfo);
                if (FeeType != null)
                {
                    FeeType.FeeLibraryType.FeeDescription = objFee.FeeDescription;
                    if (FeeCode != null && FeeCode.Length > 0)
                    {
                        FeeType.FeeLibraryType.FeeCode = FeeCode;
                    }
                    // The probe carries the project family and this application's type, and
                    // ValidateFeeType copies both into its own lookup component.
                    FeeType.FeeLibraryType.CDRProductFamily = CDR.CDRProductFamily.Project;
                    FeeType.ApplicationType = this.ApplicationType;
                    r = ValidateFeeType(FeeType);
                    // The fee is updated only when the lookup found data and returned a real key
                    // above 1.
                    if (r.IsSuccess && ! r.IsNoDataFound && FeeType.FeeTypeKey > 1)
                    {
                        objFee.FeeType = FeeType.FeeTypeKey;
                        if (objFee.FeeType > 1)
                        {
                            this.GetFeeTypeInfo(ref objFee, true);
                        }
                    }
                }
            }
            return r;
        }  

        private Result ValidateFeeType(IFeeType oFeeCheck)
        {
            // Looks up the fee library entry by description and code, loads it by ID, then checks
            // the fee type itself in the database. If the type is found, the stored fee code is
            // compared with the requested one, ignoring case. On a match oFeeCheck is loaded by
            // ID; otherwise a critical mismatch result is returned. A library entry or fee type
            // that isn't found gives its own critical "Invalid" result.
            Result r = Result.Success;

                if (r.IsSuccess && oFeeCheck.FeeDescription != null && oFeeCheck.FeeDescription.Length > 0)
                {
                    IFeeType orFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, UserInfo);
                    if (orFeeType != null)
                    {
                        orFeeType.FeeLibraryType.FeeDescription = oFeeCheck.FeeLibraryType.FeeDescription;
                        orFeeType.ApplicationType = oFeeCheck.ApplicationType;
                        orFeeType.FeeLibraryType.FeeCode = oFeeCheck.FeeLibraryType.FeeCode;
                        orFeeType.FeeLibraryType.CDRProductFamily = CDR.CDRProductFamily.Project;
                        r += orFeeType.FeeLibraryType.CheckInDatabase();
                        if (r.IsSuccess && ! r.IsNoDataFound)
                        {
                            r += orFeeType.FeeLibraryType.LoadByID();
                            // This assignment replaces the results from the library lookup, so
                            // only the fee type check decides the branch below.
                            r = orFeeType.CheckInDatabase();
                            if (r.IsSuccess && ! r.IsNoDataFound)
                            {
                                // Verify that the FeeCodes are the same
                                if (orFeeType.FeeLibraryType.FeeCode.ToUpper() != oFeeCheck.FeeLibraryType.FeeCode.ToUpper())
                                {
                                    r = new Result(3592992, ResultSeverity.Critical, "Mismatched Fee Code and Fee Type");
                                }
                                else
                                {
                                    r += oFeeCheck.FeeLibraryType.LoadByID();
                                    // ValidateFee reads FeeTypeKey from oFeeCheck after these
                                    // loads and requires it to be above 1.
                                    r += oFeeCheck.LoadByID();
                                }
                            }
                            else
                            {
                                r = new Result(3592994, ResultSeverity.Critical, "Invalid Fee Type");
                            }
                        }
                        else
                        {
                            r = new Result(3592994, ResultSeverity.Critical, "Invalid Fee Library Type");
                        }
                    }
                }
            return r;
        }  

        #endregion

        #region IGISComponent Members
        
        /// <summary>
        /// GISXCoordinate
        /// </summary>
        public double GPSXCoordinate
        {
            get
            {
                // The coordinates come straight from the application's Address; the application
                // stores none of its own.
                return (Address.GPSXCoordinate);
            }
        }
        /// <summary>
        /// GISYCoordinate
        /// </summary>
        public double GPSYCoordinate
        {
            get
            {
                return (Address.GPSYCoordinate);
            }
        }
        /// <summary>
        /// GISZCoordinate
        /// </summary>
        public double GPSZCoordinate
        {
            get
            {
                return (Address.GPSZCoordinate);
            }
        }
        /// <summary>
        /// GISFromDistanceDom (Read only)
        /// </summary>
        public double GPSFromDistance
        {
            get
            {
                // Returns the same constant for every application rather than a measured distance;
                // the To distance and the offset below are also constants, each half of
                // double.MinValue.
                return (double.MaxValue / 2);
            }
        }
        /// <summary>
        /// GISToDistanceDom (Read only)
        /// </summary>
        public double GPSToDistance
        {
            get
            {
                return (double.MinValue / 2);
            }
        }
        /// <summary>
        /// GISOffsetDom (Read only)
        /// </summary>
        public double GPSOffset
        {
            get
            {
                return (double.MinValue / 2);
            }
        }
        /// <summary>
        /// GISToString
        /// </summary>
        /// <returns></returns>
        public String GISToString(string FormatID)
        {
            // Builds text for a GIS display format. Example: key 1234 with type "ABC" gives
            // "Project App. # 1234 - ABC" for either label format, and an empty type string drops
            // the " - " part. Unknown format IDs give an empty string, while GISSearchStreet and
            // PostalCodeNoTrail throw NotSupportedException.
            StringBuilder IDBuffer = new StringBuilder();
            switch (FormatID)
            {
                case "GISIcon":
                    IDBuffer.AppendFormat("{0}", ApplicationType.GISIconPath);
                    break;
                case "GISLabelOneLine":
                case "GISLabelTwoLine":
                    IDBuffer.AppendFormat("Project App. # {0}", this.ProjectApplicationKey.ToString());
                    // ApplicationType.ApplicationType must not be null here, because its Length is
                    // read directly.
                    if (this.ApplicationType.ApplicationType.Length > 0)
                        IDBuffer.AppendFormat(" - {0}", this.ApplicationType.ApplicationType);
                    break;
                case "SubType":
                    IDBuffer.AppendFormat("{0}", ApplicationType.ApplicationType);
                    break;
                case "SubTypeDesc":
                    IDBuffer.AppendFormat("{0}", ApplicationType.Description);
                    break;
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    throw (new NotSupportedException());
                default:
                    break;
            }
            return (IDBuffer.ToString());
        }
        #endregion

        #region IReferenceChangeable Members
        /// <summary>
        /// LocateProperty
        /// </summary>
        public String LocateProperty
        {
            get
            {
                // Returns the first linked location in the order Parcel, Asset, Property, Address,
                // treating a key above 1 as set, or null when none is set. Example: an application
                // with both an asset and an address reports "Asset".
                if (Parcel.ParcelKey > 1)
                {
                    return ("Parcel");
                }
                else if (Asset.AssetKey > 1)
                {
                    return ("Asset");
                }
                else if (Property.PropertyKey > 1)
                {
                    return ("Property");
                }
                else if (Address.AddressKey > 1)
                {
                    return ("Address");
                }
                else
                {
                    return (null);
                }
            }
        }

        /// <summary>
        /// LocatingProperties
        /// </summary>
        public String[] LocatingProperties
        {
            get
            {
                // The names and their order match the checks in LocateProperty, and a new array is
                // built on each read, so a caller can change it without affecting others.
                return (new String[] {
                                         "Parcel",
                                         "Asset",
                                         "Property",
                                         "Address"}
                        );
            }
        }
        #endregion

        #region State Machine

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.All)]
        public bool IsCurrentMilestoneValid()
        {
            // Returns false only when the application type and the process state are both set
            // (keys above 1) and the state belongs to a different application type; if either is
            // unset, the milestone counts as valid.
            bool IsValid = true;

            if (this.ApplicationType.ApplicationTypeKey > 1 &&
                this.ProcessState.ProcessStateKey > 1 &&
                this.ApplicationType.ApplicationTypeKey != this.ProcessState.ApplicationType.ApplicationTypeKey)
            {
                IsValid = false;
            }
            return IsValid;
        }

        #endregion

        #region Supervisor Override
        /// <summary>
        /// processs the rules engine
        /// needed to override the method defined on internet
        /// because the supervisor can be another type of 
        /// employee not necessarily a valid employee
        /// </summary>
        /// <returns></returns>
        public Result ProcessNextState(ISupervisorApproval oApproval)
        {
            // Advances the application one milestone on a supervisor's authority, inside the
            // PerformSupervisorOverride transaction. It records the approval as an
            // AdvanceMilestone override, writes a status log entry, then loads the next state,
            // adds its activities and fees, moves the application to it and saves. The transaction
            // is committed only if the steps succeed, and a failure or exception rolls it back.
            // Without a supervisor user name, an error result is returned and nothing is written.
            Result rc = Result.Success;

            if (!string.IsNullOrEmpty(oApproval.Supervisor.UserName.Trim()))
            {
                IApplicationProcessState oNextState = null;
                // When there is no next state, the method returns this lookup's result without
                // opening a transaction.
                rc = this.GetNextProcessState(out oNextState);

                if (oNextState != null)
                {
                    rc = BeginTransaction("PerformSupervisorOverride");
                    if (rc.IsSuccess)
                    {
                        try
                        {
                            #region Save to components
                            // 1. save componen's buffer
                            // 2. call AddPlanProcessStateActivitiesFees
                            // 3. call planprocessstate methods as in ProcessNextState
                            // 4. Add the PlanStatusLog

                            #region SupervisorApproval component
                            // first we copy the values into the buffer
                            // then create the SupervisorOverride Object
                            // and then supervisor and plankey
                            oApproval.ApprovalType = SupervisorOverType.AdvanceMilestone;
                            oApproval.ProjectApplication.ProjectApplicationKey = this.ProjectApplicationKey;
                            // The approval is written inside the transaction, so a later failure
                            // rolls it back along with the other writes.
                            rc = oApproval.Add();
                            #endregion

                            #region Plan Status Log Component

                            if (rc.IsSuccess)
                            {
                                IStatusLog oLog = ServerApplication.NewComponent<IStatusLog>();

                                if (oLog != null)
                                {
                                    oLog.ProjectApplication = this;
                                    // The log takes the next state's status when its code is not
                                    // blank and otherwise logs the current status, the same rule
                                    // used for the status update further down.
                                    if (oNextState.ProjectApplicationStatus.Code.Trim() != "")
                                        oLog.ProjectApplicationStatus = oNextState.ProjectApplicationStatus;
                                    else
                                        oLog.ProjectApplicationStatus = this.ProjectApplicationStatus;
                                    oLog.ProcessState = oNextState;
                                    oLog.StatusBy = oApproval.Supervisor.Employee;
                                    oLog.StatusDateTime = ServerApplication.GetDateNow();
                                    oLog.IsComputerGenerated = false;
                                    string Comments = "Milestone is advanced due to supervisor override";

                                    // The English default is passed by reference and may be
                                    // replaced by the OverrideStatusLogComment local string.
                                    this.LoadLocalString(ref Comments, "OverrideStatusLogComment");
                                    
                                    oLog.Comments = Comments;

                                    rc = oLog.Add();
                                }
                                else
                                    rc = new Result(3592998, "Cannot create StatusLog Component");
                            }
                            #endregion

                            #region Plan Activities and Fees
                            if (rc.IsSuccess)
                            {
                                // The next state gets this application's type before LoadByID, so
                                // the lookup uses both the state and the type.
                                oNextState.ApplicationType = this.ApplicationType;

                                rc = oNextState.LoadByID();
                                rc = this.Application.LoadByKey();

                                // Update PlanStatus
                                if (oNextState.ProjectApplicationStatus.Code.Trim() != "")
                                    this.ProjectApplicationStatus = oNextState.ProjectApplicationStatus;

                                // Activities and fees for the new state are added before
                                // ProcessState is switched, and the switch happens only if adding
                                // them succeeded.
                                rc = AddProcessStateActivitiesAndFees(oNextState, true);

                                // Update ProcessState
                                if (rc.IsSuccess)
                                {
                                    // ProcessState is re-keyed by code and type and then loaded,
                                    // and Update runs only if that load found a row, so the
                                    // application is not saved with a state that wasn't found.
                                    this.ProcessState.Code = oNextState.Code;
                                    this.ProcessState.ApplicationType = this.ApplicationType;
                                    rc = this.ProcessState.LoadByID();

                                    if (rc.IsSuccess && !rc.IsNoDataFound)
                                    {
                                        rc = this.Update();
                                    }
                                }
                            #endregion
                            }
                            #endregion
                            
                            //9. commit transaction
                            if (rc.IsSuccess)
                            {
                                rc += CommitTransaction("PerformSupervisorOverride");
                            }
                            else
                            {
                                rc += RollBackTransaction("PerformSupervisorOverride");
                            }
                        }
                        catch (Exception e)
                        {
                            // The exception message is appended to the result text, and the
                            // exception itself is attached to the result.
                            rc = new Result(3592998, ResultSeverity.Error, "Unexpected error during supervisor override - " + e.Message, e);
                            rc += RollBackTransaction("PerformSupervisorOverride");
                        }
                    }
                }
            }
            else
            {
                rc = new Result(3592998, "Supervisor is needed for Supervisor Override");
            }

            return rc;
        }


        public Result ProcessNextState()
        {
            // Runs the deposit balance check, then the three-argument state advance with an empty
            // string, true and false, and returns the advance's result. WaiveFees calls this
            // overload after a successful waive.
            Result rc = new Result();
            rc = CheckBalanceForAllDeposits();
            rc = this.ProcessNextState(string.Empty, true,false);
            return rc;
        }
        #endregion
    }
}
