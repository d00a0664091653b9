/*
 * Represents a project fee type that forwards most of its fee settings to the fee library record
 * in FeeLibraryType and that record's current version, and keeps a billing line item setup paired
 * with each fee type. When a current version is missing, the version-based getters return defaults
 * instead. The delinquency-exempt flag and the penalty code are read from the billing setup
 * through a link record on first access and cached until Add or Update clears the cache flag. Add
 * and Update each run in a named transaction; when the "CDR Billing" server license is held they
 * also create or rewrite the linked billing records, committing only if every step succeeded.
 * GetFeeTypes builds a filtered search over fee types that are in effect now, and
 * CalculateSurchargeFee totals other fees into the current version's quantity.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Billing;

namespace Welririx.CDR.Project
{
	/// <summary>
	/// Project fee type that serves both the project IFeeType interface and the library
	/// Welririx.CDR.IFeeType interface. Where the two interfaces use different member names,
	/// explicit implementations route the library names to this class's public properties, so both
	/// names share one storage.
	/// </summary>
	[Serializable()]
	public class FeeType : Welririx.CDR.Project.FeeTypeBase , Welririx.CDR.IFeeType, IFeeType
	{
		#region Serialization Constructor

		/// <summary>
		/// Deserialization constructor; all restoring is left to the base class.
		/// </summary>
		public FeeType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor; no billing info is loaded here, so the first read of
		/// IsDelinquencyExempt or PenaltyCode triggers the load.
		/// </summary>
		public FeeType()
		{
		}

		#endregion

        #region Private Properties Declaration
        /// <summary>
        /// Delinquency-exempt flag, copied from the linked line item setup by GetBillingInfo or
        /// assigned through the setter.
        /// </summary>
        private bool m_IsDelinquencyExempt;
        /// <summary>
        /// Penalty code text, copied from the linked line item setup's penalty code by
        /// GetBillingInfo or assigned through the setter.
        /// </summary>
        private string m_PenaltyCode;
        /// <summary>
        /// Cache flag for the two fields above. It is set to true only after GetBillingInfo loads
        /// both the link and the setup, and Add and Update set it back to false so the next read
        /// reloads from billing.
        /// </summary>
        private bool m_IsGotBillingInfo = false;
        #endregion

        #region CDRLineItemSetup properties

        /// <summary>
        /// Reads the flag lazily from billing. The Result from GetBillingInfo is collected but not
        /// returned, so if no link or setup is found the getter returns whatever the field already
        /// holds.
        /// </summary>
        public bool IsDelinquencyExempt
        {
            get
            {
                Result l_oResult = Result.Success;
                if (!m_IsGotBillingInfo)
                {
                    l_oResult += GetBillingInfo();
                }

                return m_IsDelinquencyExempt;
            }
            // The setter does not set the cache flag. If billing info has not been loaded yet, the
            // next read still runs GetBillingInfo, and when a linked setup is found its value
            // replaces the one assigned here.
            set
            {
                m_IsDelinquencyExempt = value;

            }
        }
        /// <summary>
        /// Penalty code, loaded lazily by the same rule as IsDelinquencyExempt. Update passes this
        /// text to a penalty code lookup, and Add copies it straight into the new setup's penalty
        /// code.
        /// </summary>
        public string PenaltyCode
        {
            get
            {
                Result l_oResult = Result.Success;
                if (!m_IsGotBillingInfo)
                {
                    l_oResult += GetBillingInfo();
                }
                return m_PenaltyCode;
            }
            set
            {
                m_PenaltyCode = value;
            }

        }

        #endregion

        #region Interface Implement

        /// <summary>
        /// The payment-method properties read and write the allowed flags on the library record.
        /// The explicit members further down route the library's "...Allowed" names back to these
        /// properties.
        /// </summary>
        public bool IsCashMethod
        {
            get
            {
                return FeeLibraryType.IsCashMethodAllowed;
            }
            set
            {
                FeeLibraryType.IsCashMethodAllowed = value;
            }
        }

        public bool IsCheckMethod
        {
            get
            {
                return FeeLibraryType.IsCheckMethodAllowed;
            }
            set
            {
                FeeLibraryType.IsCheckMethodAllowed = value;
            }
        }

        public bool IsCreditMethod
        {
            get
            {
                return FeeLibraryType.IsCreditMethodAllowed;
            }
            set
            {
                FeeLibraryType.IsCreditMethodAllowed = value;
            }
        }

        public bool IsDebitMethod
        {
            get
            {
                return FeeLibraryType.IsDebitMethodAllowed;
            }
            set
            {
                FeeLibraryType.IsDebitMethodAllowed = value;
            }
        }

        public bool IsEscrowMethod
        {
            get { return FeeLibraryType.IsEscrowMethodAllowed; }
            set { FeeLibraryType.IsEscrowMethodAllowed = value; }
        }

        /// <summary>
        /// The following read-only properties pass values straight through from the library record,
        /// with no null check on FeeLibraryType.
        /// </summary>
        public bool IsWaivable
        {
            get { return FeeLibraryType.IsWaivable; }
        }

        public bool UseInJobEstimation
        {
            get {return FeeLibraryType.UseInJobEstimation;}
        }

        public bool IsSurcharge
        {
            get {return FeeLibraryType.IsSurcharge;}
        }

        public bool IsRefundable
        {
            get { return FeeLibraryType.IsRefundable; }
        }

        public Welririx.CDR.IFeeType InitialDepositFeeLibraryType
        {
            get { return FeeLibraryType.InitialDepositFee; }
        }
        public ApplicationFeeType FeeClass
        {
            get { return FeeLibraryType.FeeClass; }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the library's group object does not
        /// implement IFeeGroup; a null group passes through as null.
        /// </summary>
        public IFeeGroup FeeGroup
        {
            get { return (IFeeGroup)FeeLibraryType.FeeGroup; }
        }

        public string FeeCode
        {
            get { return FeeLibraryType.FeeCode; }
            set { FeeLibraryType.FeeCode = value; }
        }

        public IBudgetNumber DestinationBudgetNumber
        {
            get { return FeeLibraryType.DestinationBudgetNumber; }
        }

        public IBudgetNumber SourceBudgetNumber
        {
            get { return FeeLibraryType.SourceBudgetNumber; }
        }
        public bool AutoPayFee
        {
            get { return FeeLibraryType.AutoPayFee; }
        }
        public Int16 PaymentOrder
        {
            get { return FeeLibraryType.PaymentOrder; }
        }
        public Int16 CalculationOrder
        {
            get { return FeeLibraryType.CalculationOrder; }
        }
        public Int32 PaymentMethodFlag
        {
            get { return FeeLibraryType.PaymentMethodFlag; }
        }

        public string FeeDescription
        {
            get { return FeeLibraryType.FeeDescription; }
            set { FeeLibraryType.FeeDescription = value; }
        }

        public string DynamicPORTALDescription
        {
            get { return FeeLibraryType.DynamicPORTALDescription; }
        }

        public string Comments
        {
            get { return FeeLibraryType.Comments; }
        }

        public string AccountPrefix
        {
            get { return FeeLibraryType.AccountPrefix; }
        }

        /// <summary>
        /// Exposed under a different name; the library interface reaches it as AtCostUsedFor.
        /// </summary>
        public FeeTypeUsedFor UsedFor
        {
            get { return FeeLibraryType.AtCostUsedFor; }
        }

        /// <summary>
        /// Each version-based property reads from CurrentFeeTypeVersion. With no current version
        /// they fall back to FLAT for calculation types, null for formulas and rate codes, zero for
        /// amounts, and false for the use-minimum and use-maximum flags.
        /// </summary>
        public CDRFeeValueCalcType ValueCalculationType
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.ValueCalculationType;
                else
                    return CDRFeeValueCalcType.FLAT;
            }
        }

        public IEventHandler ValueFormula
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.ValueFormula;
                else
                    return null;
            }
        }

        public Double Value
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.Value;
                else
                    return 0.0;
            }
        }

        public CDRFeeQuantityCalcType QuantityCalculationType
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.QuantityCalculationType;
                else
                    return CDRFeeQuantityCalcType.FLAT;
            }
        }

        public IEventHandler QuantityFormula
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.QuantityFormula;
                else
                    return null;
            }
        }

        public Double Quantity
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.Quantity;
                else
                    return 0.0;
            }
        }

        public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceCalculationType;
                else
                    return CDRFeeMinBalanceCalcType.FLAT;
            }
        }

        public IEventHandler MinimumBalanceFormula
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceFormula;
                else
                    return null;
            }
        }

        /// <summary>
        /// This property and the fee limits below are decimal amounts, while Value and Quantity
        /// above are doubles.
        /// </summary>
        public Decimal MinimumBalance
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.MinimumBalance;
                else
                    return 0.0M;
            }
        }

        public Boolean UseMinimumFeeAmount
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.UseMinimumFeeAmount;
                else
                    return false;
            }
        }


        public Decimal MinimumFeeAmount
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.MinimumFeeAmount;
                else
                    return 0.0M;
            }
        }


        public Boolean UseMaximumFeeAmount
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.UseMaximumFeeAmount;
                else
                    return false;
            }
        }


        public Decimal MaximumFeeAmount
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.MaximumFeeAmount;
                else
                    return 0.0M;
            }
        }

        /// <summary>
        /// EffectiveDate and ExpireDate come from the library record itself rather than from the
        /// current version. GetFeeTypes filters on these same two columns.
        /// </summary>
        public DateTime EffectiveDate
        {
            get{return FeeLibraryType.EffectiveDate;}
        }

        public DateTime ExpireDate
        {
            get{return FeeLibraryType.ExpireDate;}
        }

        public IEventHandler ValueRateTableFormula
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.ValueRateTableFormula;
                else
                    return null;
            }
        }

        public IRateCode ValueRateCode
        {
            get
            {
                if (FeeLibraryType.CurrentFeeTypeVersion != null)
                    return FeeLibraryType.CurrentFeeTypeVersion.ValueRateCode;
                else
                    return null;
            }
        }


        // The members of the library fee type interface that this class names differently.
        IComponentCode Welririx.CDR.IFeeType.FeeGroup { get { return FeeLibraryType.FeeGroup; } }
        /// <summary>
        /// Product family is read and written directly on the library record and has no public
        /// counterpart on this class.
        /// </summary>
        CDRProductFamily Welririx.CDR.IFeeType.CDRProductFamily { get { return FeeLibraryType.CDRProductFamily; } set { FeeLibraryType.CDRProductFamily = value; } }
        /// <summary>
        /// These five members implement the library interface's payment-method names through the
        /// public IsXMethod properties, so both names change the same library flag.
        /// </summary>
        bool Welririx.CDR.IFeeType.IsCashMethodAllowed { get { return IsCashMethod; } set { IsCashMethod = value; } }
        bool Welririx.CDR.IFeeType.IsCheckMethodAllowed { get { return IsCheckMethod; } set { IsCheckMethod = value; } }
        bool Welririx.CDR.IFeeType.IsCreditMethodAllowed { get { return IsCreditMethod; } set { IsCreditMethod = value; } }
        bool Welririx.CDR.IFeeType.IsDebitMethodAllowed { get { return IsDebitMethod; } set { IsDebitMethod = value; } }
        bool Welririx.CDR.IFeeType.IsEscrowMethodAllowed { get { return IsEscrowMethod; } set { IsEscrowMethod = value; } }
        /// <summary>
        /// The library name AtCostUsedFor maps to UsedFor, and InitialDepositFee maps to
        /// InitialDepositFeeLibraryType on the next line.
        /// </summary>
        FeeTypeUsedFor Welririx.CDR.IFeeType.AtCostUsedFor { get { return UsedFor; } }
        Welririx.CDR.IFeeType Welririx.CDR.IFeeType.InitialDepositFee { get { return InitialDepositFeeLibraryType; } }
        /// <summary>
        /// Unlike the version-based getters, this can return null when the library record has no
        /// current version.
        /// </summary>
        IFeeTypeVersion Welririx.CDR.IFeeType.CurrentFeeTypeVersion { get { return FeeLibraryType.CurrentFeeTypeVersion; } }
        /// <summary>
        /// Version selection for a recalculation is delegated to the library record.
        /// </summary>
        Result Welririx.CDR.IFeeType.GetVersion(IFeeRecalc application) { return FeeLibraryType.GetVersion(application); }
        #endregion

        #region Base logic overrides

        /// <summary>
        /// Adjusts the FEEGROUP search value before the base inquiry. A key inquiry goes straight
        /// to the base class.
        /// </summary>
        public override Result Inquire(bool ByKey)
        {
            Result l_oResult = Result.Success;
            if (!ByKey)
            {
                SchemaTable l_oSchemaTable;
                // The schema table is fetched only so its Result can gate the FEEGROUP adjustment;
                // the Result is overwritten by base.Inquire afterwards.
                l_oResult = GetTheSchemaTable(out l_oSchemaTable);
                if (l_oResult.IsSuccess)
                {
                    // An empty FEEGROUP is replaced by a single space before the search runs. Any
                    // other value, including one that is already a space, is left as it is.
                    if ((string)this.GetDataValue("FEEGROUP") == "")
                    {
                        this.SetDataValue("FEEGROUP", " ");
                    }
                }                
            }

            l_oResult = base.Inquire(ByKey);
            return l_oResult;
        }

     
        /// <summary>
        /// Recomputes the current version's Quantity as the sum of TotalAmount over the fees in
        /// FeeTypeList. CurrentFeeTypeVersion must be non-null, and every non-null item must
        /// implement IFee and IFeeBase, otherwise the cast throws.
        /// </summary>
        public Result CalculateSurchargeFee(System.Collections.ArrayList FeeTypeList,int nLastOrder)
        {
            Result l_oResult = Result.Success;
  
            if (l_oResult.IsSuccess)
            {
                // Quantity is reset first, so each call gives a fresh total rather than adding to
                // the previous one.
                this.FeeLibraryType.CurrentFeeTypeVersion.Quantity = 0;
                foreach (object l_oFeeListItem in FeeTypeList)
                {
                    IFee l_oFee = (IFee)l_oFeeListItem;
                    // Null entries in the list are skipped.
                    if (l_oFee != null)
                    {
                        // If nLastOrder differs from this fee's CalculationOrder, every fee is
                        // summed except surcharges at this fee's order. If they are equal, only
                        // non-surcharge fees at this fee's order are summed. Example: own order 2,
                        // fees A (order 1, 100), B (order 2, surcharge, 50), C (order 2, 30);
                        // nLastOrder 3 gives 130, while nLastOrder 2 gives 30.
                        if (nLastOrder != this.CalculationOrder || l_oFee.CalculationOrder == this.CalculationOrder)
                        {
                            if (!l_oFee.IsSurchargeFee || l_oFee.CalculationOrder != this.CalculationOrder)
                            {
                                this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)((IFeeBase)l_oFee).TotalAmount;
                            }
                        }
                        else
                         if (nLastOrder == this.CalculationOrder && !l_oFee.IsSurchargeFee && l_oFee.CalculationOrder == this.CalculationOrder)
                         {
                             this.FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)((IFeeBase)l_oFee).TotalAmount;
                         }                        
                    }
                }
            }
            return l_oResult;
        }

        /// <summary>
        /// Runs a search over fee types using this object's current field values as filters and
        /// returns the rows through ds. Only fee types whose effective and expiry dates include the
        /// current server date are returned.
        /// </summary>
        public Result GetFeeTypes(out DataSetPager ds)
        {
            Result l_oResult = Result.Success;
            // ds is assigned before any work so the out parameter holds null if ExecuteSql does
            // not fill it.
            ds = null;
            SqlBuilder l_oBuilder = new SqlBuilder(this.UserInfo.UsersDefaultProvider);
            l_oBuilder.InitializeQuery();
            DBOperativeCollection l_oWhereClause = new DBOperativeCollection();

            // Text filters are applied only when the value is non-empty and not a single space.
            // Each becomes a starts-with match with "%" appended, so a FeeCode of "BP" matches
            // "BP", "BP01" and "BPX".
            if (this.FeeCode != null && this.FeeCode.Length > 0 && !this.FeeCode.Equals(" "))
            {
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.FeeCode", ComparisonOperator.StartsWith, this.FeeCode + "%"));
            }

            if (this.FeeGroup != null && this.FeeGroup.Code.Length > 0 && !this.FeeGroup.Code.Equals(" "))
            {
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.FeeGroup", ComparisonOperator.StartsWith, this.FeeGroup + "%"));
            }

            if (this.FeeDescription != null && this.FeeDescription.Length > 0 && !this.FeeDescription.Equals(" "))
            {
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.FeeDescription", ComparisonOperator.StartsWith, this.FeeDescription + "%"));
            }

            // Key filters apply only to keys above 1, so a key of 0 or 1 leaves application type
            // or add-on process state unfiltered.
            if (this.ApplicationType.ApplicationTypeKey > 1)
            {
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.ApplicationType", ComparisonOperator.Equals, this.ApplicationType.ApplicationTypeKey));
            }

            if (this.AddOnProcessState.ProcessStateKey > 1)
            {
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.AddOnProcessState", ComparisonOperator.Equals, this.AddOnProcessState.ProcessStateKey));
            }

            // A fee class of NONE means no filter on fee class.
            if (this.FeeClass != ApplicationFeeType.NONE)
            {
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.FeeClass", ComparisonOperator.Equals, this.FeeClass));
            }

            // The effective-date condition is a nested group of two tests, a null date or a date
            // older than now, so a fee type with no effective date still passes.
            DBOperativeCollection IfNull = new DBOperativeCollection();
            IfNull.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.Is, "null"));
            IfNull.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.OlderThan, ServerApplication.GetDateNow()));

            l_oWhereClause.Add(new IDOpNestCollection(IfNull, Concatinator.And, Concatinator.Or));

            // The expiry condition is grouped the same way: no expiry date, or one on or after the
            // current server date. AndCriteria is created but not used.
            DBOperativeCollection IfNullEx = new DBOperativeCollection();
            DBOperativeCollection AndCriteria = new DBOperativeCollection();
            IfNullEx.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.Is, "null"));
            IfNullEx.Add(new IDOperativeByCommonID("CDR.Project", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.NewerThanOrEqual, ServerApplication.GetDateNow()));
            l_oWhereClause.Add(new IDOpNestCollection(IfNullEx, Concatinator.And, Concatinator.Or));


            if (l_oWhereClause.Count > 0)
            {
                l_oBuilder.SetAllWhereOperatives(l_oWhereClause);
            }

            // The query reads from FeeType, its application type, and the fee library record,
            // which is registered under the "CDR.TradeLicense" namespace.
            l_oBuilder.AddTableToQuery("CDR.Project", "FeeType");
            l_oBuilder.AddTableToQuery("CDR.Project", "FeeType.ApplicationType");
            l_oBuilder.AddTableToQuery("CDR.TradeLicense", "FeeType.FeeLibraryType");

            // FeeTypeKey is among the selected columns, so the caller can load the full record for
            // a chosen row.
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.ApplicationType.ApplicationType");
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.FeeLibraryType.FeeCode");
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.FeeLibraryType.FeeGroup");
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.FeeLibraryType.FeeDescription");
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.FeeLibraryType.EffectiveDate");
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.FeeLibraryType.ExpireDate");
            l_oBuilder.AddSelectColumn("CDR.Project", "FeeType.FeeTypeKey");

            // Rows are sorted by application type, then fee code, then description.
            l_oBuilder.AddOrderBy("CDR.Project", "FeeType.ApplicationType.ApplicationType");
            l_oBuilder.AddOrderBy("CDR.Project", "FeeType.FeeLibraryType.FeeCode");
            l_oBuilder.AddOrderBy("CDR.Project", "FeeType.FeeLibraryType.FeeDescription");

            // The builder fills ds by reference, and its Result is returned unchanged.
            l_oResult = l_oBuilder.ExecuteSql(ref ds);

            return l_oResult;
        }
        /// <summary>
        /// Loads the delinquency-exempt flag and penalty code from billing and caches them. The
        /// path goes from the link record, matched on this fee type key and the CDRProject family,
        /// to the line item setup it names.
        /// </summary>
        private Result GetBillingInfo()
        {
            Result l_oResult = Result.Success;
            // Components are created through the server application. If either comes back null the
            // method returns Success without loading anything, and the cache flag stays false.
            IFeeTypeLineItemSetupLink l_objCDRLinkType = (IFeeTypeLineItemSetupLink)(ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo));
            ILineItemSetup l_objSetup = (ILineItemSetup)(ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, this.UserInfo));
            if (l_objCDRLinkType != null && l_objSetup != null)
            {
                DBOperativeCollection l_oWhereClause;
                l_oWhereClause = new DBOperativeCollection();
                // The link is matched on both the fee type key and the project product family, so
                // links for other product families are ignored.
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals, this.FeeTypeKey));
                l_oWhereClause.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equals, ((int)CDRProductFamily.CDRProject)));
                l_oResult = l_objCDRLinkType.Load(l_oWhereClause);
                // Both the Result success and "no data found" are checked, because a load can
                // succeed while returning no record.
                if (l_oResult.IsSuccess && !l_oResult.IsNoDataFound)
                {
                    // The setup is loaded by the key stored on the link.
                    l_objSetup.LineItemSetupKey = l_objCDRLinkType.LineItemSetup.LineItemSetupKey;
                    l_oResult += l_objSetup.LoadByKey();
                    if (l_oResult.IsSuccess && !l_oResult.IsNoDataFound)
                    {
                        // The setup's flag is copied into the field; the getter then returns this
                        // cached value.
                        if (l_objSetup.IsDelinquencyExempt)
                        {
                            m_IsDelinquencyExempt = true;
                        }
                        else
                        {
                            m_IsDelinquencyExempt = false;
                        }
                        // The code text is taken from the setup's penalty code object; a null Code
                        // there would throw at ToString.
                        m_PenaltyCode = l_objSetup.PenaltyCode.Code.ToString();
                        // The cache is marked loaded only after both loads found data. After any
                        // failure or missing record, the next property read calls this method
                        // again.
                        m_IsGotBillingInfo = true;

                    }
                }
            }
            return l_oResult;
        }
        #endregion
        #region CUD - Add/Update/Delete

        /// <summary>
        /// Inserts the fee type and, if the "CDR Billing" license is held, creates its billing line
        /// item setup, the link between the two, and a bill type entry, all inside one named
        /// transaction.
        /// </summary>
        public override Result Add()
        {
            Result l_oResult = Result.Success;
            const string l_strTransactionName = "A_1092_3606";
            
            // All later steps run only if the transaction started; otherwise the Begin result is
            // returned and nothing is written.
            l_oResult = this.BeginTransaction(l_strTransactionName);
            
            if (l_oResult.IsSuccess)
            {
                try
                {
                    // Results are accumulated with +=, so a failure in any later billing step
                    // makes the whole Result unsuccessful and leads to rollback.
                    l_oResult = this.AddInternal();
                    if (l_oResult.IsSuccess)
                    {
                        // Billing records are created only when this license is held; without it
                        // only the fee type row is added.
                        if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                        {
                            // The record is reloaded after the insert, before FeeTypeKey is
                            // written onto the link.
                            l_oResult += this.Load();
                            if (l_oResult.IsSuccess)
                            {

                                IFeeTypeLineItemSetupLink l_objCDRLinkType = (IFeeTypeLineItemSetupLink)(ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo));
                                ILineItemSetup l_objSetup = (ILineItemSetup)(ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, this.UserInfo));
                                IBillTypeLineItemSetup l_objBillTypeSetup = (IBillTypeLineItemSetup)(ServerApplication.NewComponent("Welririx.Billing.BillTypeLineItemSetup", null, this.UserInfo));
                                // The bill type setup component is not part of this null check.
                                if (l_objCDRLinkType != null && l_objSetup != null)
                                {
                                    // The setup code and print text follow the pattern
                                    // "Project-<application type>-<description>". For example,
                                    // "Residential" and "Plan Review" give
                                    // "Project-Residential-Plan Review".
                                    string l_strCode = "Project-" + this.ApplicationType.ApplicationType + "-" + this.FeeDescription;
                                    if (this.IsDelinquencyExempt)
                                    {
                                        l_objSetup.IsDelinquencyExempt = true;
                                    }
                                    else
                                    {
                                        l_objSetup.IsDelinquencyExempt = false;
                                    }
                                    l_objSetup.PenaltyCode.Code = this.PenaltyCode;
                                    l_objSetup.Code = l_strCode;
                                    l_objSetup.EffectiveDate = this.EffectiveDate;
                                    l_objSetup.ExpireDate = this.ExpireDate;
                                    l_objSetup.PrintText = l_strCode;
                                    l_objSetup.Description = this.ApplicationType.ApplicationType;
                                    l_objSetup.BillingFamily = BillingFamily.CDR;
                                    // Fee class decides the line item type: ADDITIONAL and INITIAL
                                    // become a percent amount, REFUNDABLE an informational line,
                                    // and every other class a flat amount. Update applies the same
                                    // mapping.
                                    if (this.FeeClass == ApplicationFeeType.ADDITIONAL || this.FeeClass == ApplicationFeeType.INITIAL)
                                    {
                                        l_objSetup.TypeIndicator = LineItemSetupTypeIndicator.PercentAmt;
                                    }
                                    else if (this.FeeClass == ApplicationFeeType.REFUNDABLE)
                                    { 
                                        l_objSetup.TypeIndicator = LineItemSetupTypeIndicator.InformationalLineItem; 
                                    }
                                    else
                                    { 
                                        l_objSetup.TypeIndicator = LineItemSetupTypeIndicator.FlatAmt; 
                                    }
                                    // Add copies the penalty code text into the setup's code as it
                                    // stands, while Update resolves the code to a key first.
                                    l_oResult += l_objSetup.Add();
                                    if (l_oResult.IsSuccess)
                                    {
                                        // The new setup is reloaded before its LineItemSetupKey is
                                        // copied onto the link on the next step.
                                        l_oResult += l_objSetup.Load();
                                    }
                                    if (l_oResult.IsSuccess)
                                    {
                                        // The link ties the setup key to this fee type key under
                                        // the CDRProject family, which is the pair GetBillingInfo
                                        // and Update search on.
                                        l_objCDRLinkType.LineItemSetup.LineItemSetupKey = l_objSetup.LineItemSetupKey;
                                        l_objCDRLinkType.FeeType = this.FeeTypeKey;
                                        l_objCDRLinkType.CDRProductFamily = CDRProductFamily.CDRProject;
                                        l_oResult += l_objCDRLinkType.Add();
                                        // The cache is cleared so the next property read picks up
                                        // values from the records just written.
                                        m_IsGotBillingInfo = false;
                                        //Add BillType LineItemSetup
                                        l_objBillTypeSetup.LineItemSetup = l_objSetup;
                                        // The bill type entry uses the bill type key from this fee
                                        // type's application type.
                                        l_objBillTypeSetup.BillType.BillTypeKey = this.ApplicationType.BillTypeKey;
                                        l_oResult += l_objBillTypeSetup.Add();
                                    }
                                }
                            }
                        }
                    }

                    // Commits only if every step succeeded; any failure rolls back the fee type
                    // insert along with the billing records.
                    if (l_oResult.IsSuccess)
                    {
                        l_oResult += this.CommitTransaction(l_strTransactionName);
                    }
                    else
                    {
                        l_oResult += this.RollBackTransaction(l_strTransactionName);
                    }
                }
                catch (Exception e)
                {
                    // An exception adds a SYSTEM result carrying the exception and rolls back, so
                    // the caller receives a Result instead of the exception.
                    l_oResult += new Result(2033, ResultSeverity.SYSTEM, e);
                    l_oResult += this.RollBackTransaction(l_strTransactionName);
                }
            }
            return l_oResult;
        }


        /// <summary>
        /// Updates the fee type and, if the "CDR Billing" license is held, rewrites the linked line
        /// item setup from the current field values, all inside one named transaction.
        /// </summary>
        public override Result Update()
        {
            Result l_oResult = Result.Success;
            const string l_strTransactionName = "U_1092_3606";
            
            l_oResult = this.BeginTransaction(l_strTransactionName);
            
            if (l_oResult.IsSuccess)
            {
                try
                {
                    // The base update runs first; billing is touched only if it succeeded.
                    l_oResult += this.UpdateInternal();

                    if (l_oResult.IsSuccess)
                    {
                        // Update finds the existing link and setup and changes them; it never
                        // creates them. When the setup is missing, the method adds an error and
                        // rolls back.
                        if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
                        {
                            IFeeTypeLineItemSetupLink l_objCDRLinkType = (IFeeTypeLineItemSetupLink)(ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, this.UserInfo));
                            ILineItemSetup l_objSetup = (ILineItemSetup)(ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, this.UserInfo));
                            IPenaltyCode l_objCode = (IPenaltyCode)(ServerApplication.NewComponent("Welririx.Billing.PenaltyCode", null, this.UserInfo));
                            if (l_objCDRLinkType != null && l_objSetup != null && l_objCode != null)
                            {
                                //get LineItemSetupKey first
                                DBOperativeCollection l_oWhereClause;
                                l_oWhereClause = new DBOperativeCollection();
                                l_oWhereClause.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.FeeType", ComparisonOperator.Equals, this.FeeTypeKey));
                                l_oWhereClause.Add(new IDOperativeByCommonID("CDR", "FeeTypeLineItemSetupLink.CDRProductFamily", ComparisonOperator.Equals, ((int)CDRProductFamily.CDRProject)));
                                // Plain assignment replaces the accumulated Result, which is still
                                // Success at this point.
                                l_oResult = l_objCDRLinkType.Load(l_oWhereClause);
                                if (l_oResult.IsSuccess)
                                {
                                    // The setup is loaded by the key stored on the link.
                                    l_objSetup.LineItemSetupKey = l_objCDRLinkType.LineItemSetup.LineItemSetupKey;
                                    l_oResult += l_objSetup.LoadByKey();
                                    // A missing setup falls through to the error below, so the fee
                                    // type update is rolled back as well.
                                    if (l_oResult.IsSuccess && !l_oResult.IsNoDataFound)
                                    {
                                        string l_strCode = "Project-" + this.ApplicationType.ApplicationType + "-" + this.FeeDescription;

                                        if (this.IsDelinquencyExempt)
                                        {
                                            l_objSetup.IsDelinquencyExempt = true;
                                        }
                                        else
                                        {
                                            l_objSetup.IsDelinquencyExempt = false;
                                        }
                                        // A non-blank penalty code must exist as a penalty code
                                        // record; its key, not its text, is stored on the setup.
                                        l_objCode.Code = this.PenaltyCode;
                                        if (this.PenaltyCode.Trim() != "")
                                        {
                                            l_oResult += l_objCode.LoadByID();
                                            if (l_oResult.IsSuccess && !l_oResult.IsNoDataFound)
                                            {
                                                l_objSetup.PenaltyCode.PenaltyCodeKey = l_objCode.PenaltyCodeKey;
                                            }
                                            else
                                            {
                                                // An unknown penalty code adds an ERROR result. This
                                                // blocks the setup update below and causes the whole
                                                // transaction to roll back.
                                                l_oResult += new Result(3606998, ResultSeverity.ERROR, "PenaltyCode is not a valid record. Cannot update fee type.");
                                            }
                                        }
                                        else
                                        {
                                            // A blank penalty code sets the setup's penalty code
                                            // key to 1 without any lookup.
                                            l_objSetup.PenaltyCode.PenaltyCodeKey = 1;
                                        }
                                        l_objSetup.Code = l_strCode;
                                        l_objSetup.EffectiveDate = this.EffectiveDate;
                                        l_objSetup.ExpireDate = this.ExpireDate;
                                        l_objSetup.PrintText = l_strCode;
                                        l_objSetup.Description = this.ApplicationType.ApplicationType;
                                        l_objSetup.BillingFamily = BillingFamily.CDR;
                                        if (this.FeeClass == ApplicationFeeType.ADDITIONAL || this.FeeClass == ApplicationFeeType.INITIAL)
                                        {
                                            l_objSetup.TypeIndicator = LineItemSetupTypeIndicator.PercentAmt;
                                        }
                                        else if (this.FeeClass == ApplicationFeeType.REFUNDABLE)
                                        {
                                            l_objSetup.TypeIndicator = LineItemSetupTypeIndicator.InformationalLineItem;
                                        }
                                        else
                                        {
                                            l_objSetup.TypeIndicator = LineItemSetupTypeIndicator.FlatAmt;
                                        }
                                        // The setup is written only if the penalty code check
                                        // passed; the other fields set above are otherwise
                                        // discarded.
                                        if (l_oResult.IsSuccess)
                                        {
                                            l_oResult += l_objSetup.Update();
                                        }
                                        // The cache is cleared whether or not the setup was
                                        // written, so the next property read reloads from billing.
                                        m_IsGotBillingInfo = false;
                                    }
                                    else
                                    {
                                        l_oResult += new Result(3606998, ResultSeverity.SYSTEM, "There is no line item setup created for this fee type. Cannot update fee type.");
                                        m_IsGotBillingInfo = false;
                                    }
                                }
                            }
                        }
                    }



                    // Commits only if every step succeeded; otherwise the fee type update and any
                    // setup change are rolled back together.
                    if (l_oResult.IsSuccess)
                    {
                        l_oResult += this.CommitTransaction(l_strTransactionName);
                    }
                    else
                    {
                        l_oResult += this.RollBackTransaction(l_strTransactionName);
                    }
                }
                catch (Exception e)
                {
                    l_oResult += new Result(2032, ResultSeverity.SYSTEM, e);
                    l_oResult += this.RollBackTransaction(l_strTransactionName);
                }
            }
            return l_oResult;
        }

        /// <summary>
        /// Deletes the fee type through DeleteInternal inside a named transaction; no billing
        /// records are handled in this method.
        /// </summary>
        public override Result Delete()
        {
            Result l_oResult = Result.Success;
            const string l_strTransactionName = "D_1092_3606";
            
            l_oResult = this.BeginTransaction(l_strTransactionName);
            
            if (l_oResult.IsSuccess)
            {
                try
                {
                    l_oResult = this.DeleteInternal();
                    if (l_oResult.IsSuccess)
                    {
                        // On success the Result is replaced by the commit's Result, so a failed
                        // commit is what the caller sees.
                        l_oResult = this.CommitTransaction(l_strTransactionName);
                    }
                    else
                    {
                        l_oResult += this.RollBackTransaction(l_strTransactionName);
                    }
                }
                catch (Exception e)
                {
                    // Here the rollback runs before the exception result is added, the reverse of
                    // the order in Add and Update; the returned Result holds both either way.
                    l_oResult += this.RollBackTransaction(l_strTransactionName);
                    l_oResult += new Result(2033, ResultSeverity.SYSTEM, e);
                }
            }
            return l_oResult;
        }

        #endregion

	}
}
