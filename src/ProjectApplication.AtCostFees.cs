/*
 * Manages the at-cost fees that hang off an application's deposit fees. It pays auto-pay at-cost
 * fees out of a deposit balance, recalculates at-cost quantities from inspection hours or review
 * time, and adds a new at-cost fee when the paid ones no longer cover the hours. It also checks
 * each deposit against its minimum balance and links unlinked at-cost fees to a deposit. Deposits
 * come from GetInitialDepositFees and are put in key order by SortInitialDepositFees.
 * UpdateAtCostFees uses GetAtCostFees and the chain CalculateAtCostFeeQuantity,
 * GetAtCostFeeQuantity and GetCurrentAtCostQuantityForAFeeType. Results are either combined with
 * += or overwritten with =, and most steps run only while the result is still a success.
 */
namespace Welririx.CDR.Project
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Welririx.Core;
    using Welririx.Core.Business;
    using System.Data;

	/// <summary>
	/// The Application component represents an Application.
	/// </summary>
    public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication
	{
        /// <summary>
        /// Pays this deposit's auto-pay at-cost fees from the deposit balance. Nothing is paid when
        /// the balance is zero or less or nothing is unpaid.
        /// </summary>
        protected Result PayAtCostFees(IFee oDepFee) 
        {
            Result oResult = Result.Success;
            ComponentList AtCostFees = new ComponentList(base.UserInfo);
            ComponentList AtCostFeePaymentList = new ComponentList(base.UserInfo); 
            // The template setup row keyed by CDRProductFamily.Both supplies CashBudgetNumber,
            // which becomes the payment's source budget further down.
            ITemplateSetup TmplSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, base.UserInfo);
            IApplicant Applicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Project.Applicant", null, base.UserInfo);

            if (oResult.IsSuccess && AtCostFees != null && AtCostFeePaymentList != null)
            {
                if (TmplSetup != null) 
                { 
                    TmplSetup.PrimaryKey = CDRProductFamily.Both; 
                    oResult = TmplSetup.LoadByKey(); 
                }

                // With payTime true, GetAtCostFees keeps only at-cost fees whose fee type is
                // AutoPayFee. Without the CDR Billing server licence, the payment is built and
                // posted in this method. With the licence, the same fee list goes to
                // PostAtCostFeePaymentsBilling instead.
                oResult = this.GetAtCostFees(ref AtCostFees, oDepFee, true);
                //Check for Billngs Licence
                if (!base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    if (oResult.IsSuccess && Applicant != null)
                       oResult = this.FindApplicant(ref Applicant, oDepFee); // Find Applicant associated with this initial deposit
                    if (oResult.IsSuccess)
                    {
                        //Check if there is deposit balance for this initial deposit
                        decimal dDepositBalance = 0.0m;
                        decimal dPaymentAmount = 0.0m;
                        decimal dTotalUnpaidAtCostFee = 0.0m;
                        // The balance comes back through the ref argument for product family Both,
                        // and a balance of zero or less ends the method with nothing paid.
                        oResult = this.Application.GetDepositBalance(ref dDepositBalance, oDepFee, CDRProductFamily.Both);
                        if (oResult.IsSuccess && dDepositBalance > 0.0m)
                        {
                            // The payment is the smaller of the balance and the unpaid total. A
                            // balance of 500 and unpaid 320 pays 320. A balance of 200 and unpaid
                            // 320 pays 200, the whole balance.
                            dPaymentAmount = dDepositBalance;
                            // With payTime true this total covers the same auto-pay fees that
                            // GetAtCostFees put into AtCostFees, so the amount and the list refer
                            // to one set of fees.
                            oResult = this.GetUnpaidAtCostFeesTotal(out dTotalUnpaidAtCostFee, oDepFee, true);
                            if (oResult.IsSuccess && dTotalUnpaidAtCostFee > 0.0m)
                            {
                                if (dDepositBalance >= dTotalUnpaidAtCostFee)
                                    dPaymentAmount = dTotalUnpaidAtCostFee;

                                // A single payment record covers all of the at-cost fees. It is
                                // made as an account transfer and is confirmed at creation rather
                                // than left pending.
                                IFeePayment FeePayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);

                                if (FeePayment != null)
                                {
                                    FeePayment.PaymentAmount = dPaymentAmount;
                                    FeePayment.PaymentMethod = ApplicationPaymentMethod.AccountTransfer;
                                    FeePayment.Application.ApplicationKey = this.Application.ApplicationKey;
                                    FeePayment.PaymentDateTime = ServerApplication.GetDateNow();
                                    FeePayment.SourceBudgetNumber.Code = TmplSetup.CashBudgetNumber.Code;

                                    //Confirm payment                               
                                    FeePayment.AmountConfirmed = FeePayment.PaymentAmount;
                                    // The confirmed amount equals the payment amount, and the
                                    // confirmation time is read again from the server clock, so it
                                    // may differ from PaymentDateTime by a moment.
                                    FeePayment.PaymentStatus = PaymentStatus.Confirmed;
                                    FeePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                    FeePayment.Contact = Applicant.Contact;
                                    FeePayment.TakenBy = base.UserInfo.Employee;

                                    // += joins the add result to the results gathered so far
                                    // instead of replacing them.
                                    oResult += FeePayment.Add();

                                    // Only a payment whose key is above 1 goes into the payment
                                    // list, keyed by the key's string form.
                                    if (oResult.IsSuccess && FeePayment.PaymentKey > 1)
                                        AtCostFeePaymentList.Add(FeePayment, FeePayment.PaymentKey.ToString());
                                }
                                if (oResult.IsSuccess && AtCostFees.Count > 0 && oResult.IsSuccess)
                                {
                                    // PostAtCostFeePayments receives the fee list, the payment
                                    // list and the full deposit balance rather than
                                    // dPaymentAmount, and this object is passed as the last
                                    // argument.
                                    oResult = this.Application.PostAtCostFeePayments(ref AtCostFees, ref AtCostFeePaymentList, dDepositBalance, CDRProductFamily.Both, this);
                                }
                            }
                        }
                    }

                 } // CDR Billing Licence
                else
                   oResult += this.Application.PostAtCostFeePaymentsBilling(ref AtCostFees, oDepFee);
            }
            return oResult;
        }

        /// <summary>
        /// Scans every fee transaction of the application for ones on the given deposit fee and
        /// loads each one's associated payment. The loop does not stop at a match, so the last
        /// successful load decides Contact, and the returned result is that of the last matching
        /// load. With no match, Contact is left as it was and Success is returned.
        /// </summary>
        private Result FindApplicant(ref IApplicant oAppl, IFee oInitDepFee)
        {
            Result oResult = Result.Success;
            foreach (IFeeTransaction ft in this.Application.FeeTransactions)
            {
                if (ft.Fee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey)
                {
                    oResult = ft.AssociatedPayment.Load();
                    if (oResult.IsSuccess)
                        oAppl.Contact = ft.AssociatedPayment.Contact;
                }
            }
            return oResult;
        }

        private Result GetInitialDepositFees(out IFeeCollection finalInitDeposits, bool payTime, bool excludeZero)
        {
            Result oResult = Result.Success;
            IFeeCollection AllDepFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);

            IDataReader oReader;
            // Selects the fee keys of this application whose project fee type maps to a library
            // fee type of the deposit fee class.
            string sSQL = @"select Fee.APFeeKey FeeKey from CDR.AP AP 
                            inner join CDR.APFee Fee 
                            on AP.APKEY = Fee.APKEY 
                            inner join CDR_Project.ProjFeeType ProjFeeType
                            on Fee.APFeeTypeKey = ProjFeeType.APProjFeeTypeKey
                            inner join CDR.FeeType FeeType
                            on FeeType.FeeTypeKey = ProjFeeType.FeeTypeKey
                            where FeeType.FeeClass = @FEECLASS
                            and AP.APKEY = @APKEY";

            // Both parameters are bound as Int32. The deposit class is passed as the integer value
            // of ApplicationFeeType.Deposit.
            oResult = Welririx.Core.DataServices.ExecSQL(base.UserInfo.GetProvider(), sSQL, new DBParameterCollection { new DBParameter("@APKEY", this.Application.ApplicationKey, DbType.Int32), new DBParameter("@FEECLASS", (int)ApplicationFeeType.Deposit, DbType.Int32) }, out oReader);

            if (oResult.IsSuccess)
            {
                // All keys are read into a list, and the reader is closed in finally before any
                // fee component is loaded, so the reader is not held open while the loads run.
                List<int> iFeeKeyList = new List<int>();
                try
                {
                    while (oReader.Read())
                        iFeeKeyList.Add(Converter.ConvertToInt32(oReader.GetValue(0)));
                }
                finally
                {
                    oReader.Close(); 
                }

                foreach (int iATFeeKey in iFeeKeyList)
                {
                    IFee oDepFee = ServerApplication.NewComponent<IFee>();
                    oDepFee.ApplicationFeeKey = iATFeeKey;
                    oResult = oDepFee.Load();

                    if (oResult.IsSuccess)
                    {
                        IFeeType oDepFeeType = ServerApplication.NewComponent<IFeeType>();
                        oDepFeeType.FeeTypeKey = oDepFee.FeeType;
                        oResult = oDepFeeType.LoadByKey();
                        if (oResult.IsSuccess)
                        {
                            bool qualified = true;
                            // With payTime, a deposit qualifies only when its fee type's pay
                            // milestone is the current process state. With excludeZero, a deposit
                            // whose TotalDepositAmount is exactly 0 is dropped. With both flags
                            // false, every fee that loads is kept.
                            if ((payTime) && (oDepFeeType.PayFeeMilestone.ProcessStateKey != this.ProcessState.ProcessStateKey))
                                qualified = false;
                            if ((excludeZero) && (oDepFee.TotalDepositAmount == new Decimal(0)))
                                qualified = false;
                            if (qualified)
                            {
                                // The deposit account prefix is copied from the fee type onto the
                                // fee before it is added to the collection.
                                oDepFee.DepositAccountPrefix = oDepFeeType.AccountPrefix;
                                AllDepFees.Add(oDepFee);
                            }
                        }

                    }
                    // The first failed load stops the scan. Deposits added before the failure stay
                    // in the collection that is handed back.
                    if (oResult.HasFailed)
                        break;
                }

            }
            // The out argument is always assigned, even when the SQL fails, in which case it holds
            // an empty collection.
            finalInitDeposits = AllDepFees;


            return oResult;
        }

        /// <summary>
        /// Orders deposits by ApplicationFeeKey in ascending order, so keys 42, 17, 30 come out as
        /// 17, 30, 42. SortedList.Add throws ArgumentException on a repeated key. The returned
        /// result is always Success.
        /// </summary>
        private Result SortInitialDepositFees(IFeeCollection oDeposits, out SortedList SortedDeposits)
        {
            Result oResult = Result.Success;

            IEnumerator enumerator = oDeposits.GetEnumerator();
            SortedList TempSortedDeposits = new SortedList(oDeposits.Count);

            while (enumerator.MoveNext())
            {
                int SortKey = ((IFee)enumerator.Current).ApplicationFeeKey;
                TempSortedDeposits.Add(SortKey, enumerator.Current);
            }

            SortedDeposits = TempSortedDeposits;


            return oResult;
        }

        /// <summary>
        /// Walks the deposit's related fees. A fee is kept when its type is PayAtCost, its initial
        /// deposit is this deposit and it is not hidden in the application, and it is then reloaded
        /// as a fresh Fee component. With bPayTime, only AutoPayFee types are kept; without it,
        /// every such fee is kept. Entries are keyed by the fee key string. A failed load skips
        /// that fee, the loop carries on, and the result of the last load is returned.
        /// </summary>
        private Result GetAtCostFees(ref ComponentList oAtCostFees, IFee oInitDepFee, bool bPayTime)
        {
            Result oResult = Result.Success;

            //Get all PAY AT COST FEES related to this initial fee
            foreach (IFee pc in oInitDepFee.DepositRelatedFees)
            {
                IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, base.UserInfo);
                if (oFeeType != null)
                {
                    oFeeType.FeeTypeKey = pc.FeeType;
                    oResult = oFeeType.LoadByKey();
                    if (oResult.IsSuccess && oFeeType.FeeClass == ApplicationFeeType.PayAtCost && pc.InitialDepositFee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey && !pc.IsHiddenInApplication)
                    {
                        IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
                        if (oFee != null)
                        {
                            oFee.ApplicationFeeKey = pc.ApplicationFeeKey;
                            oResult = oFee.LoadByKey();
                            if (oResult.IsSuccess)
                            {
                                if (bPayTime)
                                {
                                    if (oFeeType.AutoPayFee)
                                    {
                                        oAtCostFees.Add(oFee, oFee.ApplicationFeeKey.ToString());
                                    }
                                }
                                else
                                {
                                    oAtCostFees.Add(oFee, oFee.ApplicationFeeKey.ToString());
                                }
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        private Result GetAtCostFeeQuantity(out double dQty, IFeeType oFeeType, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
        {
            Result oResult = Result.Success;
            dQty = 0.0;
            // Inspection hours count only when the fee type is used for inspections and the caller
            // asks for inspections; the review branch below works the same way.
            if (oFeeType.UsedFor == FeeTypeUsedFor.Inspection && oFeeType.UsedFor == TypeOfUse)
            {
                this.Inspections.AutoPage = false;

                foreach (IInspection oInspection in Inspections)
                {
                    oFeeType.InspectionTypes.AutoPage = false;

                    foreach (IFeeInspectionTypeLink oInspectionType in oFeeType.InspectionTypes)
                    {

                        // An inspection counts when its type code matches one of the fee type's
                        // linked inspection types. break stops at the first match, so each
                        // inspection adds its hours at most once.
                        if (oInspection.InspectionType.Code.CompareTo(oInspectionType.InspectionType.Code) == 0 && oInspectionType.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            dQty = dQty + oInspection.InspectionHours;
                            break;
                        }
                    }
                }
            }
            else if (oFeeType.UsedFor == FeeTypeUsedFor.Review && oFeeType.UsedFor == TypeOfUse)
            {
                this.Reviews.AutoPage = false;
                foreach (IReview oReview in Reviews)
                {
                    oFeeType.ReviewTypes.AutoPage = false;

                    foreach (IFeeReviewTypeLink oReviewType in oFeeType.ReviewTypes)
                    {
                        if (oReview.ReviewType.Code.CompareTo(oReviewType.ReviewType.Code) == 0 && oReviewType.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            // A review adds its ActualTime once, when its review type code matches
                            // one of the fee type's linked review types.
                            dQty = dQty + oReview.ActualTime;
                            break;
                        }
                    }
                }
            }

            double dCurQty;
            // The quantity already carried by at-cost fees of this type is subtracted, so dQty is
            // what remains uncovered. Inspections of 2 and 3 hours against existing fees of 4 give
            // 1. Existing fees of 6 give -1, and when neither branch applies the result is minus
            // the existing quantity.
            oResult += this.GetCurrentAtCostQuantityForAFeeType(out dCurQty, oFeeType, oAtCostFees);
            dQty = dQty - dCurQty;
            return oResult;
        }

        /// <summary>
        /// Sums Quantity over the entries of oAtCostFees whose fee type is the given one. Each
        /// entry is a DictionaryEntry whose Value is the fee, and it is reloaded before its
        /// quantity is read. The returned result is that of the last reload.
        /// </summary>
        private Result GetCurrentAtCostQuantityForAFeeType(out double dCurQty, IFeeType oFeeType, ComponentList oAtCostFees)
        {
            Result oResult = Result.Success;
            dCurQty = 0.0;

            foreach (object oAtCostFee in oAtCostFees)
            {
                IFee oCurFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
                if (oCurFee != null)
                {
                    DictionaryEntry item = (DictionaryEntry)oAtCostFee;
                    oCurFee = (IFee)item.Value;
                    oResult = oCurFee.LoadByKey();

                    if (oResult.IsSuccess && oFeeType.FeeTypeKey == oCurFee.FeeType)
                        dCurQty = dCurQty + oCurFee.Quantity;
                }
            }
            return oResult;
        }

        //Method to use in COR manually call
        public Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse)
        {

            Result tResult = Result.Success;
            //Call GetInitialDepositFees to get all the Initial Fees
            IFeeCollection AmendedInitialFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);
            if (AmendedInitialFees != null)
            {
                AmendedInitialFees.AutoPage = false;
                // Every deposit of the application is taken, with no milestone or zero-amount
                // filter.
                tResult = this.GetInitialDepositFees(out AmendedInitialFees, false, false);
                if (tResult.IsSuccess && AmendedInitialFees != null && AmendedInitialFees.Count > 0)
                {
                    // Sorting by fee key makes the deposits update in ascending key order. When
                    // there are no deposits, the method returns without opening a transaction.
                    SortedList AmendedInitialFeesSorted = new SortedList(AmendedInitialFees.Count);
                    if (AmendedInitialFeesSorted != null)
                        tResult = this.SortInitialDepositFees(AmendedInitialFees, out AmendedInitialFeesSorted);

                    if (tResult.IsSuccess && AmendedInitialFeesSorted != null && AmendedInitialFeesSorted.Count > 0)
                    {
                        // All deposits are updated inside one transaction. Once one deposit fails,
                        // the rest are skipped and the whole transaction is rolled back.
                        tResult = BeginTransaction("UpdateAllAtCostFees");
                        if (tResult.IsSuccess)
                        {
                            try
                            {
                                for (int i = 0; i < AmendedInitialFeesSorted.Count; i++)
                                {
                                    IFee oInitDepFee = (IFee)AmendedInitialFeesSorted.GetByIndex(i);
                                    if (tResult.IsSuccess && oInitDepFee != null)
                                        tResult = this.UpdateAtCostFees(oInitDepFee, TypeOfUse);
                                }

                                if (tResult.IsSuccess)
                                {
                                    tResult = CommitTransaction("UpdateAllAtCostFees");
                                    if (tResult.IsSuccess)
                                    {
                                        // The process moves to the next state only after a
                                        // successful commit, and that step's result is added to
                                        // the returned result.
                                        tResult += this.ProcessNextState();
                                    }
                                }
                                else
                                {
                                    tResult += RollBackTransaction("UpdateAllAtCostFees");
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception rolls the transaction back and adds error 3592991
                                // carrying the exception to the result.
                                tResult += RollBackTransaction("UpdateAllAtCostFees");
                                tResult += new Result(3592991, ResultSeverity.Error, "An error occurs when updating at cost fees for this application", ex);
                            }
                        }
                    }
                }
            }

            return tResult;
        }

        /// <summary>
        /// Checks the deposits in ascending key order. The first deposit below its minimum balance
        /// moves the application to that deposit's additional-deposit milestone with the log
        /// comment "Additional Deposit Required". Once bPassed turns false, no further deposit is
        /// checked.
        /// </summary>
        private Result CheckBalanceForAllDeposits()
        {
            Result tResult = Result.Success;
            bool bPassed = true;

            IFeeCollection AllFees = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);

            if (AllFees != null)
            {
                tResult = this.GetInitialDepositFees(out AllFees, false, false);
                if (tResult.IsSuccess && AllFees != null && AllFees.Count > 0)
                {
                    SortedList SortedFees = new SortedList(AllFees.Count);
                    if (SortedFees != null)
                        tResult = this.SortInitialDepositFees(AllFees, out SortedFees);

                    if (tResult.IsSuccess && SortedFees != null && SortedFees.Count > 0)
                    {
                        for (int i = 0; i < SortedFees.Count; i++)
                        {
                            IFee oInitDepFee = (IFee)SortedFees.GetByIndex(i);
                            if (tResult.IsSuccess && oInitDepFee != null)
                            {
                                if (bPassed)
                                {
                                    tResult = this.CheckMinimumBalance(out bPassed, oInitDepFee);
                                    if (tResult.IsSuccess && !bPassed)
                                    {
                                        IApplicationProcessState oMilestone = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Project.ApplicationProcessState", null, base.UserInfo);
                                        IStatusLog NewLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Project.StatusLog", null, base.UserInfo);
                                        if (oMilestone != null && NewLog != null)
                                        {
                                            tResult = GetAdditionalDepositMilestone(out oMilestone, oInitDepFee.FeeType);
                                            NewLog.Comments = "Additional Deposit Required";
                                            // The state changes only when the milestone key is
                                            // above 1 and differs from the current state, so a
                                            // second run on an already moved application writes no
                                            // new log.
                                            if (tResult.IsSuccess && oMilestone.ProcessStateKey > 1 && this.ProcessState.ProcessStateKey != oMilestone.ProcessStateKey)
                                            {
                                                this.ProcessState = oMilestone;
                                                tResult = this.UpdateProcessState(NewLog);
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return tResult;
        }

        private Result UpdateAtCostFees(IFee oDepFee, FeeTypeUsedFor TypeOfUse)
        {
            Result oResult = Result.Success;
            ComponentList AtCostFees = new ComponentList(this.UserInfo);

            if (oResult.IsSuccess)
            {
                if (oResult.IsSuccess)
                {
                    // Unlike the payment path, bPayTime false takes every at-cost fee of the
                    // deposit, not only the auto-pay ones.
                    oResult = this.GetAtCostFees(ref AtCostFees, oDepFee, false);
                }
                if (oResult.IsSuccess && AtCostFees.Count > 0)
                {
                    foreach (object oAC in AtCostFees)
                    {
                        if (oResult.IsSuccess)
                        {
                            IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
                            if (oFee != null)
                            {
                                DictionaryEntry item = (DictionaryEntry)oAC;
                                oFee = (IFee)item.Value;
                                oResult = oFee.LoadByKey();
                                if (oResult.IsSuccess)
                                {
                                    // An unpaid fee gets its quantity recalculated on a separate
                                    // loaded copy. A paid fee may instead lead to a new fee for
                                    // hours it does not cover.
                                    if (oFee.FeeStatus != FeeStatus.Paid)
                                    {
                                        IFee oTmpFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
                                        IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, base.UserInfo);
                                        if (oFeeType != null && oTmpFee != null)
                                        {
                                            oTmpFee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                                            oResult += oTmpFee.LoadByKey();
                                            if (oResult.IsSuccess)
                                            {
                                                oFeeType.FeeTypeKey = oFee.FeeType;
                                                oResult = oFeeType.LoadByKey();
                                            }

                                            if (oResult.IsSuccess)
                                            {
                                                if (oFee.FeeStatus == FeeStatus.Invalid || oFee.IsWaived)
                                                {                                                    
                                                    // An invalid or waived fee is reopened on the copy.
                                                    // That change is stored only through
                                                    // ModifyAtCostFee, which the code below skips when
                                                    // the quantity works out to zero.
                                                    oTmpFee.FeeStatus = FeeStatus.Open;
                                                    oTmpFee.IsWaived = false;
                                                }

                                                if (oFeeType.UsedFor == TypeOfUse)
                                                {
                                                    // The count starts from the fee's own quantity. For
                                                    // a non-formula type, the uncovered hours are added
                                                    // to it. Because AtCostFees includes this fee, its
                                                    // own quantity is part of what is subtracted. A fee
                                                    // of 3 with 5 linked hours and no other fee of the
                                                    // type gives 3 + (5 - 3) = 5.
                                                    double dCalcQty = oTmpFee.Quantity;
                                                    oResult = this.CalculateAtCostFeeQuantity(ref dCalcQty, oFeeType, TypeOfUse, AtCostFees);

                                                    oTmpFee.Quantity = dCalcQty;

                                                    if (oResult.IsSuccess && oTmpFee.Quantity != 0.0)
                                                    {
                                                        if (oResult.IsSuccess)
                                                        {
                                                            // The total amount is recalculated from the new
                                                            // quantity before ModifyAtCostFee writes the copy
                                                            // over the original fee.
                                                            oResult += oTmpFee.CalculateTotalAmount(true);
                                                        }
                                                        if (oResult.IsSuccess)
                                                            oResult += oTmpFee.ModifyAtCostFee(oFee);
                                                    }

                                                }

                                            }

                                        }
                                    } // if (oFee.FeeStatus != FeeStatus.Paid)
                                    else // FeeStatus = FeeStatus.Paid
                                    {
                                        bool bHasSimFee = false;

                                        foreach (IFee App_Fee in (IFeeCollection)this.Application.Fees)
                                        {
                                            // An unpaid fee of the same type already exists
                                            // elsewhere in the application, so no new fee is added
                                            // for this paid one.
                                            if (App_Fee.ApplicationFeeKey != oFee.ApplicationFeeKey && App_Fee.FeeType == oFee.FeeType && App_Fee.FeeStatus != FeeStatus.Paid)
                                            {
                                                bHasSimFee = true;
                                                break;
                                            }
                                        }

                                        if (!bHasSimFee)
                                            oResult = this.AddAtCostFee(this, oFee.FeeType, oFee, oDepFee, TypeOfUse, AtCostFees);
                                    }

                                } // oFee.LoadByKey()

                            } //if (oFee != null)

                        } // if(oResult.IsSuccess)

                    } //foreach (object oAC in AtCostFees)

                } // if (oResult.IsSuccess && AtCostFees.Count > 0)

            } // if(oResult.IsSuccess)



            return oResult;
        }

        /// <summary>
        /// bPassed starts true and changes only when the deposit's at-cost fees still owe more than
        /// 0.005. An unpaid total of 0.004 passes without the minimum-balance check. All at-cost
        /// fees are counted, not only auto-pay ones, and the check uses product family Project.
        /// </summary>
        private Result CheckMinimumBalance(out bool bPassed, IFee oDepFee)
        {
            Result tResult = Result.Success;
            bPassed = true;
            Decimal dTotalUnpaidAtCostFee = 0.0m;
            Decimal dMinBalance = 0.0m;

            tResult = this.GetMinimumDepositBalance(out dMinBalance, oDepFee.FeeType);
            if (tResult.IsSuccess)
            {
                tResult = this.GetUnpaidAtCostFeesTotal(out dTotalUnpaidAtCostFee, oDepFee, false);
                if (tResult.IsSuccess && dTotalUnpaidAtCostFee > 0.005m)
                {
                    //Check the minimum deposit balance
                    bPassed = this.Application.CheckDepositMinimumBalance(dMinBalance, dTotalUnpaidAtCostFee, oDepFee, CDRProductFamily.Project);
                }
            }
            return tResult;
        }

        /// <summary>
        /// Adds up TotalUnpaidAmount over the deposit's at-cost fees, reading each fee after its
        /// reload. bPayTime limits the set to auto-pay fees as in GetAtCostFees. The returned
        /// result is that of the last reload.
        /// </summary>
        private Result GetUnpaidAtCostFeesTotal(out Decimal dTotalUnpaidAtCostFee, IFee oDepFee, bool bPayTime)
        {
            Result oResult = Result.Success;
            ComponentList AtCostFees = new ComponentList(base.UserInfo);

            dTotalUnpaidAtCostFee = 0.0m;

            //Get all at-cost fees for this initial deposit fee
            oResult = this.GetAtCostFees(ref AtCostFees, oDepFee, bPayTime);

            if (oResult.IsSuccess && AtCostFees.Count > 0)
            {
                foreach (object oAC in AtCostFees)
                {
                    IFee oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
                    if (oFee != null)
                    {
                        DictionaryEntry item = (DictionaryEntry)oAC;
                        oFee = (IFee)item.Value;
                        oResult = oFee.LoadByKey();

                        dTotalUnpaidAtCostFee = dTotalUnpaidAtCostFee + oFee.TotalUnpaidAmount;
                    }
                }

            }
            return oResult;
        }

        private Result CalculateAtCostFeeQuantity(ref double CalculatedQuantity, IFeeType FeeType, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
        {
            Result oResult = Result.Success;

            // A formula-based quantity replaces the incoming value completely. Any other type
            // keeps the incoming value and adds the uncovered hours to it.
            if (FeeType.QuantityCalculationType == CDRFeeQuantityCalcType.Formula)
            {
                // In this case, the quantity is completely calculated via formula, so reset current calculation
                CalculatedQuantity = 0.0;

                // With a handler key of 1 or less, the quantity stays 0.
                if (FeeType.QuantityFormula.HandlerKey > 1)
                {
                    object oResultObj = new object();
                    oResult = ServerApplication.InvokeSpecificEvent(FeeType.QuantityFormula.HandlerKey, base.UserInfo, out oResultObj, this);
                    if (oResult.IsSuccess && oResultObj != null)
                    {
                        // A double is used as is and a decimal is converted. Any other returned
                        // type, or a null result, leaves the quantity at 0.
                        if (oResultObj is double)
                            CalculatedQuantity = (double)oResultObj;
                        else if (oResultObj is decimal)
                            CalculatedQuantity = Convert.ToDouble((decimal)oResultObj);
                        else
                            CalculatedQuantity = 0.0;

                    }
                }
            }
            else
            {
                //Add additional quantity to adjust for required reviews and inspections
                double dAdditionalQty = 0.0;
                oResult = this.GetAtCostFeeQuantity(out dAdditionalQty, FeeType, TypeOfUse, AtCostFees);
                // Incoming 3 with 2 uncovered hours gives 5. A negative leftover lowers the
                // quantity.
                CalculatedQuantity = CalculatedQuantity + dAdditionalQty;
            }
            return oResult;
        }


        /// <summary>
        /// Adds a new at-cost fee like the paid fee oPaidFee (same fee type, same deposit) for the
        /// hours of TypeOfUse that the at-cost fees of that type do not carry yet. Nothing is added
        /// when no hours are left over.
        /// </summary>
        private Result AddAtCostFee(IFeeRecalc oRecalc, int nFeeTypeKey, IFee oPaidFee, IFee oDepFee, FeeTypeUsedFor TypeOfUse, ComponentList AtCostFees)
        {
            Result oResult = Result.Success;
            IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, base.UserInfo);
            IFee oNewFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
            if (oFeeType != null && oNewFee != null)
            {
                // dQty starts at 0, so the new fee carries only the uncovered hours. When the fee
                // type is not used for TypeOfUse, it stays 0 and nothing is added.
                double dQty = 0.0;
                oFeeType.FeeTypeKey = nFeeTypeKey;
                oResult = oFeeType.LoadByKey();
                if (oResult.IsSuccess && oFeeType.UsedFor == TypeOfUse)
                    oResult = this.CalculateAtCostFeeQuantity(ref dQty, oFeeType, TypeOfUse, AtCostFees);
                if (oResult.IsSuccess && dQty > 0.0)
                {
                    // Copying the paid fee keeps its type and other settings. Setting the key to 0
                    // makes Add create a new record rather than overwrite the paid one.
                    oNewFee.CopyFrom(oPaidFee);
                    oNewFee.ApplicationFeeKey = 0;
                    oNewFee.InitialDepositFee = oDepFee;
                    oNewFee.FeeStatus = FeeStatus.Open;
                    oNewFee.IsWaived = false;
                    oNewFee.Quantity = dQty;
                    oNewFee.AppliedDateTime = ServerApplication.GetDateNow();
                    // All amounts are calculated against oRecalc before the fee is added, so the
                    // new record is stored already priced.
                    oResult = oNewFee.CalculateAllFeeAmounts(oRecalc, true);
                    if (oResult.IsSuccess)
                        oResult = oNewFee.Add();
                }
            }
            return oResult;
        }

        /// <summary>
        /// Links each at-cost fee of the application that has no deposit yet to the application's
        /// deposit fee whose library fee type is the deposit type its own fee type names, and saves
        /// it. Stops at the first failure.
        /// </summary>
        private Result LinkFeesToDepositAccount()
        {
            IFeeCollection oDeposits;
            // Every deposit is considered, with no milestone or zero filter, and with no deposits
            // nothing is linked.
            Result oResult = this.GetInitialDepositFees(out oDeposits, false, false);
            if (!oResult.IsSuccess || oDeposits == null || oDeposits.Count == 0)
                return oResult;

            foreach (IFee oFee in this.Application.Fees)
            {
                if (!oResult.IsSuccess)
                    break;
                // A fee whose deposit key is above 1 is treated as already linked and is left
                // alone.
                if (oFee.InitialDepositFee.ApplicationFeeKey > 1)
                    continue;
                IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, base.UserInfo);
                oFeeType.FeeTypeKey = oFee.FeeType;
                oResult = oFeeType.LoadByKey();
                if (!oResult.IsSuccess || oFeeType.FeeClass != ApplicationFeeType.PayAtCost)
                    continue;
                // Fees are matched on library types: the at-cost type's
                // InitialDepositFeeLibraryType key against each deposit type's FeeLibraryType key.
                // The first matching deposit wins, and a fee with no match stays unlinked.
                int nDepositLibraryKey = ((Welririx.CDR.IFeeTypeBase)oFeeType.InitialDepositFeeLibraryType).FeeTypeKey;
                foreach (IFee oDepFee in oDeposits)
                {
                    IFeeType oDepFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Project.FeeType", null, base.UserInfo);
                    oDepFeeType.FeeTypeKey = oDepFee.FeeType;
                    oResult = oDepFeeType.LoadByKey();
                    if (oResult.IsSuccess && ((Welririx.CDR.IFeeTypeBase)oDepFeeType.FeeLibraryType).FeeTypeKey == nDepositLibraryKey)
                    {
                        oFee.InitialDepositFee = oDepFee;
                        // A failed save is kept in oResult, which the check at the top of the
                        // outer loop uses to end the loop on its next pass.
                        oResult = oFee.Update();
                        break;
                    }
                }
            }
            return oResult;
        }
    }
}
