/*
 * Adds fee and payment operations to a project application: counting fees by status, posting
 * payments, refunds, recalculation, moving and refunding overpayments, creating source-budget and
 * regular payments, and confirming, reversing, voiding and waiving. Most state-changing methods
 * share one pattern: raise the agency "Before" event, open a named transaction, reload this record
 * and stamp LastActivityDateTime through Update, hand the real work to the Application member,
 * then commit or roll back, and raise the "After" event only on success. Helpers are created
 * through ServerApplication.NewComponent with the current UserInfo. Results are chained as Result
 * values, often merged with +=. The two Apply methods first store payment records and then call
 * PayFees, so each payment batch runs inside PayFees's own event and transaction wrapper.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.EventInvocation;

namespace Welririx.CDR.Project
{
    public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication
    {
        #region IFeeRecalc methods
        #region Backward Compatibility methods
        /// <summary>
        /// Checks to see if any Fees in the Application have been Paid and are in Paid Status.
        /// </summary>
        /// <param name="nFeeTypeKey">1 to check all Fees and > 1 to check Fees of a Paticular Type.</param>
        /// <param name="bCheckPaid">Check if paid</param>
        /// <returns>Paid Status</returns>
        public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
        {
            // Status counts the fees that pass both the payment-status test and the fee-type test.
            int Status = 0;
            // retCode only tracks loading the fee type; a failed load is thrown as a
            // ResultException, not returned.
            Result retCode = Result.Success;

            // When the application has no fee collection, the method returns 0 and raises no
            // error.
            IFeeCollection objFees = Application.Fees;
            if (objFees != null)
            {
                IFeeType objFeeType = null;
                // A key of 1 or less means no type filter; a larger key loads that fee type so
                // each fee's FeeType can be compared with it.
                if (nFeeTypeKey > 1)
                {
                    objFeeType = ServerApplication.NewComponent
                        ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
                    if (objFeeType != null)
                    {
                        objFeeType.FeeTypeKey = nFeeTypeKey;
                        // += merges the load outcome into retCode, so a failed LoadByKey makes
                        // IsSuccess false and leads to the throw in the else branch.
                        retCode += objFeeType.LoadByKey();
                    }
                }
                if (retCode.IsSuccess)
                {
                    bool bPaymentStatusCheck;
                    bool bFeeTypeCheck;
                    foreach (IFee objFee in objFees)
                    {
                        bFeeTypeCheck = true;
                        // bCheckPaid true keeps only Paid fees; false keeps every fee whose status
                        // is anything other than Paid.
                        if (bCheckPaid)
                            bPaymentStatusCheck = objFee.FeeStatus == FeeStatus.Paid;
                        else
                            bPaymentStatusCheck = !(objFee.FeeStatus == FeeStatus.Paid);
                        if (nFeeTypeKey > 1)
                            bFeeTypeCheck = objFee.FeeType == objFeeType.FeeTypeKey;

                        if (bPaymentStatusCheck)
                        {
                            // Unpaid fees are never counted. With bCheckPaid false and fees in
                            // Paid, Unpaid and Completed status, only the Completed fee passes, so
                            // the result is 1.
                            if ((bFeeTypeCheck) && (objFee.FeeStatus != FeeStatus.Unpaid))
                                Status++;
                        }
                    }
                }
                else
                    throw new ResultException(retCode);
            }

            return Status;
        }

        //supports additional listing of fees
        public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, bool bDetail, ref DataTable dtStatus)
        {
            // Returns how many visible fees match CheckedStatus and the optional type filter, and
            // can add one row per match to dtStatus.
            int Status = 0;
            Result retCode = Result.Success;
            // This text goes into the fifth column of every detail row and marks the row as coming
            // from a fee check.
            string sFromServer = "Fee";

            IFeeCollection objFees = Application.Fees;
            if (objFees != null)
            {
                IFeeType objFeeType = null;
                // As in the two-argument overload, a key above 1 turns on filtering by this fee
                // type.
                if (nFeeTypeKey > 1)
                {
                    objFeeType = ServerApplication.NewComponent
                        ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
                    if (objFeeType != null)
                    {
                        objFeeType.FeeTypeKey = nFeeTypeKey;
                        retCode += objFeeType.LoadByKey();
                    }
                }
                if (retCode.IsSuccess)
                {
                    bool bStatusCheck;                        
                    bool bFeeTypeCheck;

                    foreach (IFee objFee in objFees)
                    {
                        bFeeTypeCheck = true;

                        // Fees hidden in the application are skipped completely: they are not
                        // counted and get no row.
                        if (!objFee.IsHiddenInApplication)
                        {
                            // A fee matches when its status equals CheckedStatus. When Waived is
                            // requested, it also matches if its IsWaived flag is set, whatever its
                            // status is.
                            bStatusCheck = (objFee.FeeStatus == CheckedStatus) || ((CheckedStatus == FeeStatus.Waived) && (objFee.IsWaived));

                            //be sure that fee has unpaid amount
                            if (bStatusCheck && objFee.TotalUnpaidAmount == 0 && objFee.FeeStatus == FeeStatus.Completed)
                                bStatusCheck = false;
                            // The type filter is worked out after the status test but is only
                            // consulted for fees that passed that test.
                            if (nFeeTypeKey > 1)
                                bFeeTypeCheck = objFee.FeeType == objFeeType.FeeTypeKey;

                            if (bStatusCheck)
                            {
                                // Unpaid fees are excluded here as well, so a call with
                                // CheckedStatus Unpaid always returns 0 and adds no rows.
                                if ((bFeeTypeCheck) && (objFee.FeeStatus != FeeStatus.Unpaid))
                                {
                                    //get fee description and amount
                                    decimal dTotalAmount = objFee.TotalPaidAmount + objFee.TotalUnpaidAmount;
                                    // The count goes up whether or not detail rows are requested.
                                    Status++;
                                    // With bDetail false only the count is produced, and dtStatus
                                    // is left as it was.
                                    if (bDetail)
                                    {
                                        //get the descriptions for the information messages
                                        IFeeType objFType = ServerApplication.NewComponent
                                            ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
                                        if (objFType != null)
                                        {
                                            // This loads the fee's own type so its portal
                                            // description can be read. It is a separate object
                                            // from the filter type, and the load result is not
                                            // checked.
                                            objFType.FeeTypeKey = objFee.FeeType;
                                            objFType.LoadByKey();
                                        }
                                        // Total is paid plus unpaid. A fee "Permit" with 40 paid
                                        // and 60 unpaid gives "Permit($100.00) - Unpaid Amount
                                        // ($60.00)", because "N" formats with two decimals and
                                        // culture group separators (1234.5 gives "1,234.50" under
                                        // en-US).
                                        String sReason = String.Concat(objFee.FeeDescription, "($", dTotalAmount.ToString("N"), ") - Unpaid Amount ($", objFee.TotalUnpaidAmount.ToString("N"), ")");
                                        // Same wording, but it uses the fee type's portal
                                        // description. The row added next puts values by position:
                                        // "Failed", "N", reason, status, source, fee key, portal
                                        // reason. So dtStatus needs at least seven columns in that
                                        // order.
                                        String sPortalReason = String.Concat(objFType.DynamicPORTALDescription, "($", dTotalAmount.ToString("N"), ") - Unpaid Amount ($", objFee.TotalUnpaidAmount.ToString("N"), ")");
                                        //format for view
                                        dtStatus.Rows.Add(new object[] { "Failed", "N", sReason, objFee.FeeStatus.ToString(), sFromServer, objFee.ApplicationFeeKey.ToString(), sPortalReason });
                                    }
                                }
                            }
                        }
                    }
                }
                else
                    throw new ResultException(retCode);
            }
            return Status;
        }

        //default behavior
        public int CheckFeeStatus(int nFeeTypeKey, FeeStatus CheckedStatus, ref DataTable dtStatus)
        {
            int nStatus = 0;

            // This overload always asks for detail rows, so dtStatus gets one row per counted fee.
            nStatus = CheckFeeStatus(nFeeTypeKey, CheckedStatus, true, ref dtStatus);

            return nStatus;
        }
        #endregion Backward Compatibility methods
        #endregion IFeeRecalc methods

        #region IFeeRecalc2 methods

        /// <summary>
        /// This API is used for paying from the Cashier Panel.
        /// This API expects a list of Fees and a list of Payments.
        /// </summary>
        /// <param name="collFeeList">List of Fees to pay for</param>
        /// <param name="collFeePayments">List of Payment Objects to be applied</param>
        /// <returns>Result</returns>
        public Result PayFees(ref ComponentList collFeeList, ref ComponentList collFeePayments)
        {
            Result retCode = Result.Success;
            // The same agencyInvocation variable is passed by ref to both the Before and After
            // event calls, so whatever the Before call leaves in it reaches the After call.
            object agencyInvocation = null;
            // If the Before event fails, no transaction is opened, no payment is posted, and that
            // failure is returned.
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforePayFees.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            if (retCode.IsSuccess)
            {
                // The name given here must match the one used in CommitTransaction or
                // RollBackTransaction.
                retCode = BeginTransaction("PayFees");
                if (retCode.IsSuccess)
                {
                    try
                    {
                        decimal dAccBalance = 0.0m;
                        // The overpayment balance is read inside the transaction and passed to
                        // PostPayments. The result of GetOverpaymentBalance itself is not checked.
                        Application.GetOverpaymentBalance(ref dAccBalance, CDRProductFamily.Project);
                        // Both lists are passed by ref, so any changes PostPayments makes to them
                        // reach the caller.
                        retCode = Application.PostPayments
                                    (ref collFeeList, ref collFeePayments, dAccBalance, CDRProductFamily.Project, this);

                        if (retCode.IsSuccess)
                        {
                            // The commit result becomes the method's result, so a failed commit
                            // also skips the After event.
                            retCode = CommitTransaction("PayFees");
                        }
                        else retCode += RollBackTransaction("PayFees");
                    }
                    catch (Exception ex)
                    {
                        // Every exception becomes an error Result that wraps it, and the rollback
                        // result is added on. Exceptions therefore never leave this method, and
                        // callers must check the Result.
                        retCode = new Result(3592991L, ResultSeverity.Error, "Fee related error", ex);
                        retCode += RollBackTransaction("PayFees");
                    }
                }
            }
            // The After event runs only when the event, the posting and the commit all succeeded,
            // and its result replaces retCode.
            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterPayFees.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }

        #endregion IFeeRecalc2 methods

        #region RefundRelated Methods

        /// <summary>
        /// This API is used for Refunding a Paid Fee.
        /// It receives the Fee that is to be Refunded and the refund transaction.
        /// </summary>
        /// <param name="objFee">Paid Fee to Refund</param>
        /// <param name="objFeeTrans">Refund Fee Transaction Object</param>
        /// <param name="objApproval">SuperVisorApproval Object</param>
        /// <returns>Result</returns>
        public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            Result retCode = Result.Success;
            object agencyInvocation = null;
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeRefundFee.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            if (retCode.IsSuccess)
            {
                retCode = BeginTransaction("RefundFee");
                if (retCode.IsSuccess)
                {
                    try
                    {
                        // The application is reloaded and its LastActivityDateTime is updated
                        // before the refund, inside the same named transaction, so a later failure
                        // rolls back together with this update.
                        retCode = LoadByKey();
                        if (retCode.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            retCode = Update();
                        }
                        if (retCode.IsSuccess)
                        {
                            // The refund itself is delegated to the Application member with the
                            // fee, transaction and approval objects as given.
                            retCode = Application.RefundFee(objFee, objFeeTrans, objApproval);
                        }
                        if (retCode.IsSuccess)
                        {
                            retCode = CommitTransaction("RefundFee");
                        }
                        else retCode += RollBackTransaction("RefundFee");
                    }
                    catch (Exception ex)
                    {
                        // As in PayFees, an exception becomes an error Result and the transaction
                        // is rolled back.
                        retCode = new Result(3592991L, ResultSeverity.Error, "Fee related error", ex);
                        retCode += RollBackTransaction("RefundFee");
                    }
                }
            }
            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterRefundFee.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
#endregion RefundRelated Methods

#region RecalculateRelated Methods
        /// <summary>
        /// The API builds an ArrayList of FeeKeys given the Collection of
        /// Fees and then calls the RecalculateFees(FeeKeys) API.
        /// </summary>
        /// <param name="oFees">Passed in a Collection of Fees</param>
        /// <returns>Result</returns>
        public Result RecalculateFees(IFeeCollection oFees)
        {
            // Collects each fee's ApplicationFeeKey in collection order. An empty collection gives
            // an empty list that is still passed on, and a null collection throws at the foreach.
            ArrayList nFeeKeys = new ArrayList();
            foreach (IFee objFee in oFees)
            {
                nFeeKeys.Add(objFee.ApplicationFeeKey);
            }
            return RecalculateFees(nFeeKeys);
        }

        /// <summary>
        /// Recalculates the Fees based on the FeeKeys that are Passed in.
        /// </summary>
        /// <param name="SelectedFees">
        /// FeeKeys that are needed to Recalculate.
        /// </param>
        /// <returns>Result</returns>
        public Result RecalculateFees(ArrayList SelectedFees)
        {
            object agencyInvocation = null;
            Result retCode = Result.Success;
            // Follows the same sequence as PayFees: Before event, transaction, reload and update,
            // delegated work, commit or rollback, then the After event.
            retCode = ServerApplication.InvokeAllAgencyEvents
                    (this.GetType().ToString(), EventType.BeforeRecalculateFees.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            if (retCode.IsSuccess)
            {
                // All three transaction calls in this method use the same name "RecalculateFee",
                // so begin, commit and rollback stay paired.
                retCode = BeginTransaction("RecalculateFee");
                if (retCode.IsSuccess)
                {
                    try
                    {
                        retCode = LoadByKey();
                        if (retCode.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            retCode = Update();
                        }
                        if (retCode.IsSuccess)
                        {
                            // The fee keys go to the Application with the Project product family
                            // and this object, which is also passed as the application context.
                            retCode = Application.RecalculateFees(SelectedFees, CDRProductFamily.Project, this);
                        }
                        if (retCode.IsSuccess)
                        {
                            retCode = CommitTransaction("RecalculateFee");
                        }
                        else retCode += RollBackTransaction("RecalculateFee");
                    }
                    catch (Exception ex)
                    {
                        retCode = new Result(3592991L, ResultSeverity.Error, "Fee related error", ex);
                        retCode += RollBackTransaction("RecalculateFee");
                    }
                }
            }
            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterRecalculateFees.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
#endregion

#region Unknown Methods
        /// <summary>
        /// Builds a fee of the given type in memory and asks it to work out its quantity against
        /// this application. The fee is never stored or added to the application here.
        /// </summary>
        public Result GetFeeQuantity(out double dQty, int nFeeTypeKey)
        {
            Result retCode = Result.Success;
            // dQty stays 0 when the fee type component or the fee component cannot be created,
            // when the type load fails, or when the calculation fails. In the first case the
            // method still returns Success.
            dQty = 0d;
            IFeeType objFeeType = ServerApplication.NewComponent
                        ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
            if (objFeeType != null)
            {
                objFeeType.FeeTypeKey = nFeeTypeKey;
                retCode = objFeeType.LoadByKey();
                if (retCode.IsSuccess)
                {
                    IFee obFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo) as IFee;
                    if (obFee != null)
                    {
                        obFee.CDRProductFamily = CDRProductFamily.Project;
                        // The fee must get its product family and type version before
                        // CalculateQuantity, since both are set from the loaded fee type and this
                        // application.
                        obFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);
                        retCode += obFee.CalculateQuantity(this);
                        if (retCode.IsSuccess)
                            dQty = obFee.Quantity;
                    }
                }
            }
            return retCode;
        }

        /// <summary>
        /// Works like GetFeeQuantity, but calls CalculateValue and returns the fee's Value instead
        /// of its Quantity.
        /// </summary>
        public Result GetFeeValue(out decimal dValue, int nFeeTypeKey)
        {
            Result retCode = Result.Success;
            // dValue stays 0 on any failure, and also when a component cannot be created, in which
            // case Success is returned.
            dValue = 0.0m;
            IFeeType objFeeType = ServerApplication.NewComponent
                        ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
            if (objFeeType != null)
            {
                objFeeType.FeeTypeKey = nFeeTypeKey;
                retCode = objFeeType.LoadByKey();
                if (retCode.IsSuccess)
                {
                    IFee obFee = ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo) as IFee;
                    if (obFee != null)
                    {
                        obFee.CDRProductFamily = CDRProductFamily.Project;
                        obFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);
                        retCode += obFee.CalculateValue(this);
                        if (retCode.IsSuccess)
                            dValue = obFee.Value;
                    }
                }
            }
            return retCode;
        }

        /// <summary>
        /// Reads the fee type's CalculationOrder and does not build a fee. If the type component
        /// cannot be created, nCalcOrder stays 0 and Success is returned.
        /// </summary>
        public Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey)
        {
            Result retCode = Result.Success;
            nCalcOrder = 0;
            IFeeType objFeeType = ServerApplication.NewComponent
                        ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
            if (objFeeType != null)
            {
                objFeeType.FeeTypeKey = nFeeTypeKey;
                retCode = objFeeType.LoadByKey();
                if (retCode.IsSuccess)
                {
                    nCalcOrder = objFeeType.CalculationOrder;
                }
            }
            return retCode;
        }

        /// <summary>
        /// Reads the fee type's IsSurcharge flag. bIsSurcharge stays false if the type cannot be
        /// created or loaded.
        /// </summary>
        public Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey)
        {
            Result retCode = Result.Success;
            bIsSurcharge = false;
            IFeeType objFeeType = ServerApplication.NewComponent
                        ("Welririx.CDR.Project.FeeType", null, UserInfo) as IFeeType;
            if (objFeeType != null)
            {
                objFeeType.FeeTypeKey = nFeeTypeKey;
                retCode = objFeeType.LoadByKey();
                if (retCode.IsSuccess)
                {
                    bIsSurcharge = objFeeType.IsSurcharge;
                }
            }
            return retCode;
        }
        #endregion
    

        #region Other Methods
        #region Transfer Overpayment Methods
        /// <summary>
        /// This API is used to Transfer the Overpaid amount of one Application to another.
        /// </summary>
        /// <param name="objToAppl">Application Object to which the overpaid amount has to be Transferred</param>
        /// <param name="objFeeTrans">Fee Transaction Object</param>
        /// <returns>Result</returns>
        public Result TransferOverPayments(IProjectApplication objToAppl, IFeeTransaction objFeeTrans)
        {
            Result retCode = Result.Success;
            object agencyInvocation = null;
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeTransferOverPayments.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            if (retCode.IsSuccess)
            {
                retCode = BeginTransaction("TransferOverpayment");
                if (retCode.IsSuccess)
                {
                    try
                    {
                        retCode = LoadByKey();
                        if (retCode.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            retCode = Update();
                        }
                        if (retCode.IsSuccess)
                        {
                            // The target application is also reloaded and stamped inside the same
                            // transaction, so both records are updated together with the transfer.
                            retCode = objToAppl.LoadByKey();
                            if (retCode.IsSuccess)
                            {
                                objToAppl.LastActivityDateTime = ServerApplication.GetDateNow();
                                retCode = objToAppl.Update();
                            }
                        }
                        if (retCode.IsSuccess)
                        {
                            // The target's inner Application is reloaded only when its key is
                            // above 1, and the result of that load is not checked.
                            if (objToAppl.Application.ApplicationKey > 1)
                                objToAppl.Application.LoadByKey();
                            // The overpayment moves from this application's Application to the
                            // target's Application, recorded through objFeeTrans.
                            retCode = Application.TransferOverPayments
                                (objToAppl.Application, objFeeTrans, CDRProductFamily.Project);
                        }
                        if (retCode.IsSuccess)
                        {
                            retCode = CommitTransaction("TransferOverpayment");
                        }
                        else retCode += RollBackTransaction("TransferOverpayment");
                    }
                    catch (Exception ex)
                    {
                        retCode = new Result(3592991L, ResultSeverity.Error, "Fee related error", ex);
                        retCode += RollBackTransaction("TransferOverpayment");
                    }
                }
            }
            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterTransferOverPayments.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
        #endregion Transfer Overpayment Methods

        #region Refund Overpayment Methods
        /// <summary>
        /// Wraps Application.RefundOverpayments in the usual event and transaction sequence.
        /// oRefund is passed through by ref, so the caller sees any refund object it sets.
        /// </summary>
        public Result RefundOverpayments(ref IRefundTransaction oRefund, IApplicant objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
        {
            Result retCode = Result.Success;
            object agencyInvocation = null;
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeRefundOverpayments.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            if (retCode.IsSuccess)
            {
                retCode = BeginTransaction("RefundOverpayment");
                if (retCode.IsSuccess)
                {
                    try
                    {
                        retCode = LoadByKey();
                        if (retCode.IsSuccess)
                        {
                            LastActivityDateTime = ServerApplication.GetDateNow();
                            retCode = Update();
                        }
                        if (retCode.IsSuccess)
                        {
                            // The applicant, fee transaction and approval are passed on unchanged.
                            retCode = Application.RefundOverpayments(ref oRefund, objApplicant, objFeeTrans, objApproval);
                        }
                        if (retCode.IsSuccess)
                        {
                            retCode = CommitTransaction("RefundOverpayment");
                        }
                        else retCode += RollBackTransaction("RefundOverpayment");
                    }
                    catch (Exception ex)
                    {
                        retCode = new Result(3592991L, ResultSeverity.Error, "Fee related error", ex);
                        retCode += RollBackTransaction("RefundOverpayment");
                    }
                }
            }
            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterRefundOverpayments.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
        #endregion Refund Overpayment Methods
        #endregion Other Methods

        #region Source Budget Payments
        /// <summary>
        /// This method creates Payments in Paid Status for each of the different source BDGTs passed in SourceBudgetNumbers Hashtable.
        /// The Payments amount be total amount to be paid in each SourceBDGT.
        /// </summary>
        /// <param name="oAppl">Application object used for the payment (Payer).</param>
        /// <param name="SourceBudgetNumbers">HashTable with cash BDGT and amounts to be paid in it.</param>
        /// <param name="SourceBudgetFees">Dependent fees (can be null)</param>
        /// <returns>Result</returns>
        public Result ApplySourceBudgetPayments(IApplicant oAppl, Hashtable SourceBudgetNumbers, ComponentList SourceBudgetFees)
        {
            Result retCode = Result.Success;
            // A null applicant, a null table or an empty table returns Success without doing
            // anything.
            if (oAppl != null && SourceBudgetNumbers != null && SourceBudgetNumbers.Count > 0)
            {
                // The applicant is reloaded only when its key is above 1. A failed load stops the
                // loop before any payment is created.
                if (oAppl.ApplicantKey > 1)
                    retCode = oAppl.LoadByKey();

                IDictionaryEnumerator ide = SourceBudgetNumbers.GetEnumerator();
                // Stops at the first failed result. This method opens no transaction itself; each
                // PayFees call it makes opens its own.
                while (ide.MoveNext() && retCode.IsSuccess)
                {
                    // Each table value must be a boxed decimal, otherwise the cast throws.
                    // Hashtable order is not defined, so budget numbers are handled in no fixed
                    // order.
                    decimal paymentAmount = (decimal)ide.Value;
                    string bdgtNumber = ide.Key.ToString();
                    if (bdgtNumber != null)
                    {
                        // Each budget number gets one payment that is already Paid and confirmed
                        // for its full amount, stamped now, credited to the applicant's contact
                        // and taken by the current employee.
                        IFeePayment objPayment = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo) as IFeePayment;
                        if (objPayment != null)
                        {
                            objPayment.Application.ApplicationKey = Application.ApplicationKey;
                            objPayment.PaymentDateTime = ServerApplication.GetDateNow();
                            objPayment.PaymentAmount = paymentAmount;
                            objPayment.SourceBudgetNumber.Code = bdgtNumber;
                            objPayment.AmountConfirmed = paymentAmount;
                            objPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                            objPayment.Contact = oAppl.Contact;
                            objPayment.PaymentStatus = PaymentStatus.Paid;
                            objPayment.TakenBy = UserInfo.Employee;

                            // Add stores the payment; the following key check treats a key above 1
                            // as a stored record.
                            retCode += objPayment.Add();

                            if (retCode.IsSuccess && objPayment.PaymentKey > 1)
                            {
                                //get fees related to the current payment
                                ComponentList tobePaymentFees = new ComponentList(UserInfo);
                                // GetSourceBudgetFees fills tobePaymentFees with the fees to pay
                                // from this budget number, using SourceBudgetFees. If it finds
                                // none, the payment stays stored but is not applied.
                                retCode += GetSourceBudgetFees(bdgtNumber, SourceBudgetFees, ref tobePaymentFees);

                                //make pymt
                                if (retCode.IsSuccess && tobePaymentFees != null && tobePaymentFees.Count > 0)
                                {
                                    // Each budget number is paid separately. For example, {A: 100,
                                    // B: 50} makes two payments and, if both have fees, two
                                    // PayFees calls, each with its own events and transaction.
                                    ComponentList paymentsList = new ComponentList(UserInfo);
                                    if (paymentsList != null)
                                    {
                                        paymentsList.Add(objPayment);
                                        retCode += PayFees(ref tobePaymentFees, ref paymentsList);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return retCode;
        }
        #endregion Source Budget Payments

        #region Regular Payments
        /// <summary>
        /// This method creates all payments from PaymentsList collection and pays the SelectedFeesList with them.
        /// </summary>
        public Result ApplyRegularPayments(IApplicant oAppl, ComponentList PaymentsList, ComponentList SelectedFeesList)
        {
            Result retCode = Result.Success;

            // Only payments that were stored end up here, keyed by PaymentKey, and this list is
            // what PayFees receives.
            ComponentList paidPaymentsList = new ComponentList(UserInfo);

            // The Project template setup supplies the cash budget number given to every payment
            // and the automatic-confirmation switch.
            ITemplateSetup oTemplateSetup = ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, UserInfo) as ITemplateSetup;
            if (oTemplateSetup != null)
            {
                oTemplateSetup.PrimaryKey = CDRProductFamily.Project;
                retCode = oTemplateSetup.LoadByKey();
            }
            // oAppl must not be null. It is reloaded only when its key is above 1 and the template
            // load succeeded.
            if (retCode.IsSuccess && oAppl.ApplicantKey > 1)
                retCode = oAppl.LoadByKey();

            if (retCode.IsSuccess && PaymentsList.Count > 0)
            {
                //create each payment in "Pending Deposit" status.
                IFeePayment tmpPymt;
                // Each PaymentsList item must be a DictionaryEntry whose Value is an IFeePayment,
                // otherwise the casts throw.
                foreach (object o in PaymentsList)
                {
                    tmpPymt = ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo) as IFeePayment;
                    DictionaryEntry de = (DictionaryEntry)o;
                    if (tmpPymt != null)
                    {
                        //get payment from PaymentList
                        tmpPymt = (IFeePayment)de.Value;

                        if (tmpPymt != null)
                        {
                            // The payment date is set to now only when it is still the default
                            // value, so a date the caller set is kept.
                            if (tmpPymt.PaymentDateTime == NullDefault.DateTimeDefault)
                                tmpPymt.PaymentDateTime = ServerApplication.GetDateNow();

                            // Application key, budget code and status are always overwritten,
                            // whatever the caller set on the payment.
                            tmpPymt.Application.ApplicationKey = Application.ApplicationKey;
                            tmpPymt.SourceBudgetNumber.Code = oTemplateSetup.CashBudgetNumber.Code;
                            tmpPymt.PaymentStatus = PaymentStatus.PendingDeposit;
                            // With automatic confirmation on, a payment of 75 is stored as Paid
                            // with AmountConfirmed 75 and a confirmation time of now, instead of
                            // Pending Deposit.
                            if (oTemplateSetup.IsAutomaticConfirmationOn)
                            {
                                tmpPymt.AmountConfirmed = tmpPymt.PaymentAmount;
                                tmpPymt.PaymentStatus = PaymentStatus.Paid;
                                tmpPymt.ConfirmationDateTime = ServerApplication.GetDateNow();
                            }
                            tmpPymt.Contact = oAppl.Contact;
                            tmpPymt.TakenBy = UserInfo.Employee;

                            retCode += tmpPymt.Add();

                            // A payment is kept for applying only if the merged result is a
                            // success and Add gave it a key above 1.
                            if (retCode.IsSuccess && tmpPymt.PaymentKey > 1)
                                paidPaymentsList.Add(tmpPymt, tmpPymt.PaymentKey.ToString());
                        }
                    }
                }

                // All stored payments are applied to the selected fees in one PayFees call, and
                // only when nothing failed and at least one fee was selected.
                if (retCode.IsSuccess && SelectedFeesList.Count > 0)
                {
                    //apply the payments
                    retCode += PayFees(ref SelectedFeesList, ref paidPaymentsList);
                }
            }

            return retCode;
        }
        #endregion

        #region Confirm Payment
        public Result ConfirmPayment(IFeePayment oPayment)
        {
            Result retCode = Result.Success;

            object agencyInvocation = null;
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeConfirmPayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            if (retCode.IsSuccess)
            {
                // The payment confirms itself for the Project family. This method opens no
                // transaction of its own.
                retCode = oPayment.ConfirmPayment(CDRProductFamily.Project);

                // A success whose code equals NoDataFound does not advance the application through
                // ProcessNextState, but the After event still runs.
                if (retCode.IsSuccess && retCode.Code != Result.NoDataFound.Code)
                    retCode += ProcessNextState();
            }

            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterConfirmPayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
        #endregion Confirm Payment

        #region Reverse Payment
        public Result ReversePayment(IFeePayment oPayment, IFeeTransaction oTrans)
        {
            Result retCode = Result.Success;
            object agencyInvocation = null;
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeReversePayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });

            // A payment key of 1 or less skips the reversal, yet the After event still fires
            // because retCode is still the Before result.
            if (retCode.IsSuccess && oPayment.PaymentKey > 1)
            {
                retCode += oPayment.LoadByKey();
                if (retCode.IsSuccess)
                {
                    // The reversal transaction is tied to this application's key before the
                    // payment reverses itself.
                    oTrans.Application.ApplicationKey = Application.ApplicationKey;
                    retCode += oPayment.ReversePayment(oTrans, CDRProductFamily.Project);
                }
            }

            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), EventType.AfterReversePayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
        #endregion Reverse Payment

        #region Reverse Billing Payment
        public Result ReversePaymentBilling(Welririx.Billing.IPayment payment)
        {
            Result retCode = Result.Success;
            object agencyInvocation = null;
            // Reuses the same Before and After ReversePayment events as ReversePayment, so agency
            // handlers see both kinds of reversal.
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeReversePayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });

            if (retCode.IsSuccess)
            {
                retCode += Application.ReversePaymentBilling(payment);
            }

            if (retCode.IsSuccess)
                retCode += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), EventType.AfterReversePayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
        #endregion Reverse Billing Payment

        #region Void Payment
        public Result VoidPayment(IFeePayment oPayment)
        {
            Result retCode = Result.Success;
            object agencyInvocation = null;
            retCode = ServerApplication.InvokeAllAgencyEvents
                (this.GetType().ToString(), EventType.BeforeVoidPayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            // The payment is reloaded before voiding, and only when its key is above 1; otherwise
            // only the events run.
            if (retCode.IsSuccess && oPayment.PaymentKey > 1)
            {
                retCode = oPayment.LoadByKey();
                if (retCode.IsSuccess)
                    retCode = oPayment.VoidPayment(CDRProductFamily.Project);
            }
            if (retCode.IsSuccess)
                retCode = ServerApplication.InvokeAllAgencyEvents
                        (this.GetType().ToString(), EventType.AfterVoidPayment.ToString(), UserInfo, ref agencyInvocation, new object[] { this });
            return retCode;
        }
        #endregion Void Payment

        #region Waive Fees

        /// <summary>
        ///  Waive Multiple Fees in the Application using FeeKeys and comments
        /// </summary>
        /// <param name="SelectedFees">Collection of FeeKeys of Multiple Fees</param>
        /// <param name="sComment">Waive Comment</param>
        /// <returns>Result</returns>
        public Result WaiveFees(ArrayList SelectedFees , string sComment)
        {
            Result retCode=Result.Success;
            // Forwards to the three-argument overload with false as the last argument and returns
            // its result unchanged.
            retCode = WaiveFees(SelectedFees, sComment, false);
            return retCode;
        }
        #endregion Waive Fees
    }
}
