/*
 * Moves a project application from its current billing account to the active account of its
 * responsible account holder. The move runs inside one named transaction that writes an account
 * change log, an optional supervisor approval record and a project log entry, and then asks the
 * application to perform the transfer. The rest of the class adapts the project application to a
 * common application shape: applicant lookups, filling billing account parameters, a guard on
 * address key changes, and a comparer that orders required licenses.
 */
using System;
using System.Collections;
using System.Linq;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;
using Welririx.AssetManagement;
using Welririx.Property;


namespace Welririx.CDR.Project
{
	#region Component

    public partial class ProjectApplication : ProjectApplicationBase, IProjectApplication, IFeeRecalc
    {
        /// <summary>
        /// Transfers all activities, tax or utility accounts from on billing account to another billing account.
        /// </summary>
        /// <param name="oSupervisorApproval"></param>
        /// <param name="transferType"></param>
        /// <returns></returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType)
        {
            // Each step's Result is added into lastResult with +=, and later steps test IsSuccess,
            // so once one step fails the following steps are skipped.
            Result lastResult = Result.Success;
            // The same name is passed to BeginTransaction, CommitTransaction and
            // RollBackTransaction, so all three calls must use this one value.
            string sBeginTran = "ProcessBlAcctTrnsfr";
            // Stays 0 unless GetActiveBillingAccount sets it through its ref parameter; the
            // transfer block needs a value above 1, so 0 or 1 means nothing is moved.
            int accountKey = 0;
            string sTranReasonText = "";
            // Created before the license check; if the component is not an
            // IApplicationAccountChangeLog, the 'as' cast gives null and the change log and
            // approval steps are skipped.
            IApplicationAccountChangeLog oApplicationAccountChangeLog = ServerApplication.NewComponent("Welririx.CDR.ApplicationAccountChangeLog", UserInfo) as IApplicationAccountChangeLog;

            // With no billing license or no approval object, nothing is done and the initial
            // Success is returned.
            if ((UserInfo.HasPurchasedServerLicense("CDR Billing"))    //Licensed the TRCS Billing
                && (oSupervisorApproval != null))                                               //provide manager ID and password
            {
                try
                {
                    // The general check runs first; the check for this transfer type runs only if
                    // the general check passed.
                    lastResult += this.Application.CheckBeforeChangingBillingAccount();
                    if (lastResult.IsSuccess)
                        lastResult += this.Application.CheckBeforeChangingBillingAccount(transferType);

                    if (lastResult.IsSuccess)
                    {
                        // The transaction starts only after both checks pass; on the normal path
                        // it ends below in either a commit or a rollback.
                        lastResult += this.BeginTransaction(sBeginTran);

                        if (lastResult.IsSuccess)
                        {
                            //
                            // find out the account we are moving to
                            //
                            if (lastResult.IsSuccess)
                            {
                                IApplicant compApplicant = null;
                                // If no responsible account holder is found, compApplicant stays
                                // null and accountKey stays 0, so no account is moved and only the
                                // commit or rollback runs.
                                lastResult += Applicants.GetRespAccountHolder(out compApplicant);

                                if (compApplicant != null)
                                {
                                    // The same fields are filled as in SetAccountParams: the
                                    // holder's contact, identity and applicant type, plus this
                                    // application's address, parcel, property and asset keys.
                                    GetActiveBillingAccountParameters accountParams = new GetActiveBillingAccountParameters();
                                    accountParams.contactKey = ((IContactBase)compApplicant.Contact).ContactKey;
                                    accountParams.nAddressKey = this.Address.AddressKey;        //Later, maybe we can get the address from the parcel.
                                    accountParams.nParcelKey = ((IParcelBase)this.Parcel).ParcelKey;
                                    accountParams.nPropertyKey = ((IPropertyInformationBase)this.Property).PropertyKey;
                                    accountParams.nAssetKey = ((IAssetBase)this.Asset).AssetKey; ;
                                    accountParams.nIdentityKey = ((IContactIdentityBase)compApplicant.Contact.Identity).IdentityKey;
                                    accountParams.sIdentityCapacity = compApplicant.ApplicantType.ToString();
                                    accountParams.nAccoutTypeToLoad = this.GetAccountTypeToLoad(compApplicant.ApplicantType);

                                    // accountKey is passed by ref and receives the key of the
                                    // holder's active billing account.
                                    lastResult += this.Application.GetActiveBillingAccount(ref accountKey, accountParams);
                                }
                            }

                            // The transfer runs only when the found account differs from the
                            // current one; for example, current 15 and found 15 does nothing,
                            // while found 22 moves from 15 to 22.
                            if (lastResult.IsSuccess && accountKey > 1 && this.Application.Account != accountKey)
                            {
                                //
                                // get details about the account we are moving from
                                //
                                Welririx.Billing.IAccount oFromAccount = ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo) as Welririx.Billing.IAccount;    //using IBilling, due to dependency issue
                                if (oFromAccount != null)
                                {
                                    oFromAccount.AccountKey = this.Application.Account;
                                    // Loading by key fills in the account Number that the reason
                                    // text below uses.
                                    oFromAccount.LoadByKey();
                                }

                                //
                                // get details about the account we are moving to
                                //
                                Welririx.Billing.IAccount oToAccount = ServerApplication.NewComponent("Welririx.Billing.Account", UserInfo) as Welririx.Billing.IAccount;    //using IBilling, due to dependency issue
                                if (oToAccount != null)
                                {
                                    oToAccount.AccountKey = accountKey;
                                    oToAccount.LoadByKey();
                                }

                                //Transaction History Reason
                                string sTranReasonFormatText = "Project #{0} - Transfer from Account #{1} to Account #{2}";
                                // The ref call may replace the default format with the string
                                // stored under this key; {0} is the application number and {1},
                                // {2} are the from and to account numbers, for example "Project
                                // #100 - Transfer from Account #A-1 to Account #A-2".
                                base.LoadLocalString(ref sTranReasonFormatText, "TransferBillAccountReasonFormat");
                                sTranReasonText = string.Format(sTranReasonFormatText, ApplicationNumber, oFromAccount.Number, oToAccount.Number);
                                // Only TransferAllAccounts and TransferUnpaidOnly add a suffix;
                                // any other transfer type keeps the base text.
                                if (transferType == BillingAccountChangeTransferType.TransferAllAccounts)
                                {
                                    string sTransferTypeText = " with all transactions";
                                    base.LoadLocalString(ref sTransferTypeText, "TransferBillAccountReasonWithTrns");

                                    sTranReasonText += sTransferTypeText;
                                }
                                else if (transferType == BillingAccountChangeTransferType.TransferUnpaidOnly)
                                {
                                    string sTransferTypeText = " unpaid balances";
                                    base.LoadLocalString(ref sTransferTypeText, "TransferBillAccountReasonUnpaidBalances");

                                    sTranReasonText += sTransferTypeText;
                                }
                                // The supervisor's comments follow on a new line; this one text is
                                // then used by the change log, the approval record, the project
                                // log and the transfer call.
                                sTranReasonText += "\n" + oSupervisorApproval.Comments;

                                // 
                                // Create the account change log to be used by the supervisor approval record.
                                //
                                if (lastResult.IsSuccess && oApplicationAccountChangeLog != null)
                                {
                                    oApplicationAccountChangeLog.Application = this;
                                    // True only for TransferAllAccounts; an unpaid-only transfer
                                    // records false.
                                    oApplicationAccountChangeLog.WereTransactionsTransferred = (transferType == BillingAccountChangeTransferType.TransferAllAccounts) ? true : false;
                                    oApplicationAccountChangeLog.AccountChangeTransferType = transferType;
                                    oApplicationAccountChangeLog.FromBillingAccountKey = oFromAccount.AccountKey;
                                    oApplicationAccountChangeLog.ToBillingAccountKey = oToAccount.AccountKey;
                                    oApplicationAccountChangeLog.Comments = sTranReasonText;

                                    // The change log is added before the approval record because
                                    // that record refers to this log object.
                                    lastResult += oApplicationAccountChangeLog.Add();
                                }

                                // An approval record is written only for transfers of all
                                // transactions, and only when the change log component exists.
                                if ((lastResult.IsSuccess)
                                    && (oApplicationAccountChangeLog != null)
                                    && (transferType == BillingAccountChangeTransferType.TransferAllAccounts))      // having to do all transactions
                                {
                                    #region create supervisor approval

                                    // Defaults to true, so approval is still required when no CDR
                                    // configuration is found.
                                    bool bRequiresApproval = true;

                                    // The direct cast throws if the stored config is not a
                                    // CDRConfig; the catch below turns that into an error Result.
                                    CDRConfig config = (CDRConfig)ServerApplication.ConfigContext.GetConfig("CDR");
                                    if (config != null)
                                        bRequiresApproval = config.TransferAllAccountRequiresApproval(Application.CDRProductFamily);

                                    if (bRequiresApproval)
                                    {
                                        // A new approval record is built; from the caller's
                                        // approval only the Supervisor is copied, and its comments
                                        // are replaced by the full reason text.
                                        ISupervisorApproval oSuperApprv = ServerApplication.NewComponent("Welririx.CDR.Project.SupervisorApproval", UserInfo) as ISupervisorApproval;
                                        if (oSuperApprv != null)
                                        {
                                            oSuperApprv.ProjectApplication = this;
                                            oSuperApprv.Supervisor = oSupervisorApproval.Supervisor;
                                            oSuperApprv.ApprovalType = SupervisorOverType.TrnsferAcct;
                                            oSuperApprv.ApplicationAccountChangeLog = oApplicationAccountChangeLog;
                                            oSuperApprv.Comments = sTranReasonText;

                                            lastResult += oSuperApprv.Add();
                                        }
                                    }

                                    #endregion
                                }

                                #region Create ProjectApplication log for the transfer

                                if (lastResult.IsSuccess)
                                {
                                    // Records the transfer in the project's log, using
                                    // "AcctChange" as the default log type code, which the
                                    // localized string may replace.
                                    ILog oLog = ServerApplication.NewComponent("Welririx.CDR.Project.Log", UserInfo) as ILog;
                                    if (oLog != null)
                                    {
                                        string sLogType = "AcctChange";
                                        oLog.ProjectApplication = this;
                                        base.LoadLocalString(ref sLogType, "BillAcctTransferLogType");
                                        oLog.LogType.Code = sLogType;
                                        oLog.Comments = sTranReasonText;
                                        // DateTime.Now gives local server time, not UTC.
                                        oLog.StartDateTime = DateTime.Now;
                                        oLog.StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;

                                        lastResult += oLog.Add();
                                    }
                                }

                                #endregion

                                //
                                // Call the service to do the transfer of the account on the application
                                //
                                if (lastResult.IsSuccess || lastResult.Severity == ResultSeverity.Decline)      //also function if it is just displaying a statement
                                {
                                    // A Decline severity still lets the transfer run, but the
                                    // commit check below still tests IsSuccess.
                                    lastResult += this.Application.ProcessBillingAccountTransfer(oToAccount.AccountKey, sTranReasonText, transferType);
                                }
                            }

                            // Commits only if every step succeeded; otherwise the named
                            // transaction is rolled back.
                            if (lastResult.IsSuccess)
                                lastResult += this.CommitTransaction(sBeginTran);
                            else
                                lastResult += this.RollBackTransaction(sBeginTran);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is wrapped into an error Result and returned to the caller
                    // instead of being rethrown.
                    lastResult += new Result(3592988L, ResultSeverity.Error, "An error occurred when changing the billing account associated with an application", ex);
                }
            }

            return lastResult;
        }
        /// <summary>
        /// Checks if a field can be changed
        /// </summary>
        /// <param name="type">type of the object</param>
        /// <param name="columnName">column name</param>
        /// <param name="oldFK">the orginal value</param>
        /// <param name="newFK">the new value</param>
        /// <returns></returns>
        public bool CanChange(Type type, String columnName, Int32 oldFK, Int32 newFK)
        {
            // Every change is allowed except ADDRKEY on a type whose Name is exactly "IAddress";
            // that comparison is case-sensitive.
            bool isAllow = true;
            if (string.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
            {
                // With the billing license, an address key change is always refused.
                if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    isAllow = false;
                }
                else
                {
                    // Without the license, a change is refused when the new key matches the
                    // address of any linked or associated site; for example, newFK 42 and a linked
                    // site at address 42 gives false. Cast throws if a collection item is not an
                    // IAssociatedProperty.
                    if (this.LinkedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null || this.AssociatedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null)
                    {
                        isAllow = false;
                    }
                }
            }
            return isAllow;
        }
        /// <summary>
        /// ICommonApplication.CommonApplicatoinType
        /// </summary>
        public ICommonApplicationType CommonApplicationType
        {
            get
            {
                // Both directions use 'as' casts, so a type that does not implement the target
                // interface reads as null, or stores null in ApplicationType.
                return ApplicationType as ICommonApplicationType;
            }
            set
            {
                ApplicationType = value as IApplicationType;
            }
        }
        /// <summary>
        /// ICommonApplication.AccountHolderType
        /// </summary>
        public CDRRespAccountHolder AccountHolderType
        {
            get
            {
                // Read directly from ApplicationType, so the application type must be set first.
                return ApplicationType.RespAccountHolder;
            }
        }
        /// <summary>
        /// ICommonApplication.AccountType
        /// </summary>
        public int AccountType
        {
            get
            {
                // The configuration enum value is returned as its underlying integer.
                return (int)ApplicationType.AccountTypeConfiguration;
            }
        }
        /// <summary>
        /// ICommonApplication.IsDuplicateApplicant
        /// </summary>
        /// <param name="applicant"></param>
        /// <returns></returns>
        public Result IsDuplicateApplicant(ICommonApplicant applicant)
        {
            Result result = Result.Success;
            // Only the first applicant that CompareApplicant matches is checked; if that match has
            // the same key, it is the same record and the result stays Success. For example, key 7
            // matching key 7 passes, while a match with key 9 gives the warning.
            IApplicant app = this.Applicants.Cast<IApplicant>().FirstOrDefault(x => ((ICommonApplicant)x).CompareApplicant(applicant));
            if (app != null && ((IApplicantBase)app).ApplicantKey != (int)applicant.PrimaryKey)
            {
                result = new Result(2290976L, ResultSeverity.Warning, "Duplicate contact");
            }
            return result;
        }
        /// <summary>
        /// ICommonApplication.SetAccountParams
        /// </summary>
        /// <param name="accountParams"></param>
        /// <param name="applicant"></param>
        /// <returns></returns>
        public Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
        {
            Result result = Result.Success;
            IApplicant acctHolder;
            // A null applicant, or one that is not the responsible holder, leads to a lookup of
            // the holder; otherwise the given applicant is used as is.
            if (applicant == null || !applicant.IsRespAccountHolder)
            {
                result += Applicants.GetRespAccountHolder(out acctHolder);
            }
            else
            {
                // If the given applicant is not an IApplicant, acctHolder becomes null and the
                // error branch below runs.
                acctHolder = applicant as IApplicant;
            }
            if (acctHolder != null)
            {
                accountParams.contactKey = ((IContactBase)acctHolder.Contact).ContactKey;
                accountParams.nAddressKey = this.Address.AddressKey;        //Later, maybe we can get the address from the parcel.
                accountParams.nParcelKey = ((IParcelBase)this.Parcel).ParcelKey;
                accountParams.nPropertyKey = ((IPropertyInformationBase)this.Property).PropertyKey;
                accountParams.nAssetKey = ((IAssetBase)this.Asset).AssetKey; ;
                accountParams.nIdentityKey = ((IContactIdentityBase)acctHolder.Contact.Identity).IdentityKey;
                accountParams.sIdentityCapacity = acctHolder.ApplicantType.ToString();
                accountParams.nAccoutTypeToLoad = this.GetAccountTypeToLoad(acctHolder.ApplicantType);
            }
            else
            {
                // The error replaces result rather than adding to it, so any result from the
                // lookup is dropped.
                result = new Result(2290988L, ResultSeverity.Error, "There is no responsible account holder on the application"); ;
            }
            return result;
        }
        /// <summary>
        /// ICommonApplication.GetPrimaryApplicant
        /// </summary>
        /// <param name="primaryApplicant"></param>
        /// <returns></returns>
        public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant)
        {
            Result result = Result.Success;
            IApplicant primary = null;
            // The lookup result replaces the initial Success, and that result is what the method
            // returns.
            result = Applicants.GetPrimaryApplicant(out primary);
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                // The ref argument is assigned only on success with data; otherwise the caller's
                // value is left unchanged.
                primaryApplicant = primary as ICommonApplicant;
            }

            return result;
        }
        /// <summary>
        /// ICommonApplication.GetRespAccountHolder
        /// </summary>
        /// <param name="accountHolder"></param>
        /// <returns></returns>
        public Result GetRespAccountHolder(ref ICommonApplicant accountHolder)
        {
            Result result = Result.Success;
            IApplicant acctHolder = null;
            // Same pattern as GetPrimaryApplicant: the lookup result is returned, and
            // accountHolder is set only when a holder was found.
            result = Applicants.GetRespAccountHolder(out acctHolder);
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                accountHolder = acctHolder as ICommonApplicant;
            }

            return result;
        }
        /// <summary>
        /// ICommonApplication.ContactLinks
        /// </summary>
        public IComponentCollection ContactLinks { get { return Applicants; } }
        /// <summary>
        /// ICommonApplication.AddContactLink
        /// </summary>
        /// <param name="applicant"></param>
        /// <returns></returns>
        public Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates)
        {
            // An applicant that is not an IApplicant reaches AddApplicant as null.
            return AddApplicant(applicant as IApplicant, checkForDuplicates);
        }
        /// <summary>
        /// ICommonApplication.UpdateContactLink
        /// </summary>
        /// <param name="applicant"></param>
        /// <returns></returns>
        public Result UpdateContactLink(ICommonApplicant applicant)
        {
            // As in AddContactLink, a value that is not an IApplicant is passed on as null.
            return UpdateApplicant(applicant as IApplicant);
        }
        /// <summary>
        /// Orders required licenses by ascending GroupNumber, then by license type code with case
        /// ignored through ToUpper; for example, group 1 "ELEC" comes before group 2 "ABC", and
        /// within group 1 "abc" comes before "ELEC".
        /// </summary>
        public class LicenseTypeComparer : IComparer
        {
            int IComparer.Compare(object o1, object o2)
            {
                // Both arguments must be non-null IRequiredLicense objects; anything else becomes
                // null and the property reads below throw.
                IRequiredLicense lr1 = o1 as IRequiredLicense;
                IRequiredLicense lr2 = o2 as IRequiredLicense;
                //sort by group number
                if (lr1.GroupNumber > lr2.GroupNumber)
                {
                    return 1;
                }
                if (lr1.GroupNumber < lr2.GroupNumber)
                {
                    return -1;
                }
                if (lr1.ContractorLicenseType.Code.ToUpper().CompareTo(lr2.ContractorLicenseType.Code.ToUpper()) > 0) // sort by license type
                {
                    return 1;
                }
                if (lr1.ContractorLicenseType.Code.ToUpper().CompareTo(lr2.ContractorLicenseType.Code.ToUpper()) < 0)
                {
                    return -1;
                }
                // Equal group and equal code, ignoring case, counts as equal, so a sort may leave
                // such entries in any order.
                return 0;
            }
        }

	}
	#endregion
}
