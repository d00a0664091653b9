using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Project
{
#region Component
	///<summary>
	/// Generated Component -  base class for <see cref="SupervisorApproval"/> implements IComponent, IReadOnlyComponent
	///</summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability","CA1506:AvoidExcessiveClassCoupling", Justification="System Generated")]
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SupervisorApprovalBase : Component , ISupervisorApprovalBase
	{
		private SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBaseData();

		/// The cached Schema table for <see cref="SupervisorApproval"/>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Constructor
		/// </summary>
		public SupervisorApprovalBase ():base()
		{
			m_sTableName = "PROJSUPOVR";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJSUPOVRKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();		}

	
		/// <summary>
		/// Constructor used when creating a component from a stream (i.e. unserializing)
		/// </summary>
		/// <param name="info">Serialized data that contains component information</param>
		/// <param name="context">Serialization context used to un-serialize textual data</param>
		public SupervisorApprovalBase(SerializationInfo info, StreamingContext context ):base(info,context)
		{
			m_sTableName = "PROJSUPOVR";
			KeyColumns.Add(new DBRef(m_sTableName, "APPROJSUPOVRKEY"));
			ParentLinkages.Add(new DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));

			SetDefaultValues();		}
		
		/// <summary>
		/// Gets and sets the ApplicationAccountChangeLog value.
		/// </summary>
		public virtual IApplicationAccountChangeLog ApplicationAccountChangeLog 
		{
			get
			{
				if (CanAutoLoad("APBILLACCTCHNGLOGKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
				}

				oResult = GetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((IApplicationAccountChangeLogBase)(IApplicationAccountChangeLog)iData).ApplicationAccountChangeLogKey = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLogBase)(IApplicationAccountChangeLog)iData).ApplicationAccountChangeLogKey;
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}

				return (IApplicationAccountChangeLog)iData;
			}
			set
			{
				if (CanAutoLoad("APBILLACCTCHNGLOGKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != ((IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey)
				{
					_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
					bNofifyChange = true;
				}

				if (value == null || ((IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey==0)
				{
					RemoveChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog");
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", value);
					_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLogBase)value).ApplicationAccountChangeLogKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the ApplicationType value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.IApplicationType ApplicationType 
		{
			get
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APPROJDEFNKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPROJDEFNKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPROJDEFNKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.Project.IApplicationTypeBase)(Welririx.CDR.Project.IApplicationType)iData).ApplicationTypeKey = _supervisorApprovalBaseData.APPROJDEFNKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APPROJDEFNKEY = ((Welririx.CDR.Project.IApplicationTypeBase)(Welririx.CDR.Project.IApplicationType)iData).ApplicationTypeKey;
					InternalOnPropertyChanged("APPROJDEFNKEY", _supervisorApprovalBaseData.APPROJDEFNKEY);
				}

				return (Welririx.CDR.Project.IApplicationType)iData;
			}
			set
			{
				if (CanAutoLoad("APPROJDEFNKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APPROJDEFNKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APPROJDEFNKEY != ((Welririx.CDR.Project.IApplicationTypeBase)value).ApplicationTypeKey)
				{
					_supervisorApprovalBaseData.SetDirty("APPROJDEFNKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.Project.IApplicationTypeBase)value).ApplicationTypeKey==0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
					_supervisorApprovalBaseData.APPROJDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", value);
					_supervisorApprovalBaseData.APPROJDEFNKEY = ((Welririx.CDR.Project.IApplicationTypeBase)value).ApplicationTypeKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APPROJDEFNKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APPROJDEFNKEY", _supervisorApprovalBaseData.APPROJDEFNKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the ApprovalType value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.SupervisorOverType ApprovalType 
		{
			get
			{
				if (CanAutoLoad("SUPOVRTYPE"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				return (SupervisorOverType)(_supervisorApprovalBaseData.SUPOVRTYPE);
			}
			set
			{
				bool bNofifyChange = false;

				if (CanAutoLoad("SUPOVRTYPE"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				if (_supervisorApprovalBaseData.SUPOVRTYPE != (short)value)
				{
					_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
					bNofifyChange = true;
				}

				if (value == default(SupervisorOverType))
				{
					_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = NullDefault.ShortDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
					_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
				}

				if (bNofifyChange)
				{
					InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
				}
			}
		}

		///<summary>
		/// Gets and sets the BillingPayment value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.Billing.IPayment BillingPayment 
		{
			get
			{
				if (CanAutoLoad("BILLPAYKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.BILLPAYKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
				}

				oResult = GetChild("Welririx.Billing.Payment", "BillingPayment", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.Billing.IPaymentBase)(Welririx.Billing.IPayment)iData).PaymentKey = _supervisorApprovalBaseData.BILLPAYKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.BILLPAYKEY = ((Welririx.Billing.IPaymentBase)(Welririx.Billing.IPayment)iData).PaymentKey;
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}

				return (Welririx.Billing.IPayment)iData;
			}
			set
			{
				if (CanAutoLoad("BILLPAYKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.BILLPAYKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.BILLPAYKEY != ((Welririx.Billing.IPaymentBase)value).PaymentKey)
				{
					_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.Billing.IPaymentBase)value).PaymentKey==0)
				{
					RemoveChild("Welririx.Billing.Payment", "BillingPayment");
					_supervisorApprovalBaseData.BILLPAYKEY = 1;
				}
				else
				{
					SetChild("Welririx.Billing.Payment", "BillingPayment", value);
					_supervisorApprovalBaseData.BILLPAYKEY = ((Welririx.Billing.IPaymentBase)value).PaymentKey;
				}

				_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the Comments value.
		///</summary>
		public virtual string Comments 
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				return _supervisorApprovalBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (_supervisorApprovalBaseData.COMMENTS != value)
				{
					_supervisorApprovalBaseData.SetDirty("COMMENTS");
					bNofifyChange = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("COMMENTS");
					_supervisorApprovalBaseData.COMMENTS = value;
				}

				if (bNofifyChange)
				{
					InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
				}
			}
		}

		///<summary>
		/// Gets and sets the Condition value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.ICondition Condition 
		{
			get
			{
				if (CanAutoLoad("APPROJCONDKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APPROJCONDKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPROJCONDKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPROJCONDKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.Condition", "Condition", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.Project.IConditionBase)(Welririx.CDR.Project.ICondition)iData).ConditionKey = _supervisorApprovalBaseData.APPROJCONDKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APPROJCONDKEY = ((Welririx.CDR.Project.IConditionBase)(Welririx.CDR.Project.ICondition)iData).ConditionKey;
					InternalOnPropertyChanged("APPROJCONDKEY", _supervisorApprovalBaseData.APPROJCONDKEY);
				}

				return (Welririx.CDR.Project.ICondition)iData;
			}
			set
			{
				if (CanAutoLoad("APPROJCONDKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APPROJCONDKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APPROJCONDKEY != ((Welririx.CDR.Project.IConditionBase)value).ConditionKey)
				{
					_supervisorApprovalBaseData.SetDirty("APPROJCONDKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.Project.IConditionBase)value).ConditionKey==0)
				{
					RemoveChild("Welririx.CDR.Project.Condition", "Condition");
					_supervisorApprovalBaseData.APPROJCONDKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.Condition", "Condition", value);
					_supervisorApprovalBaseData.APPROJCONDKEY = ((Welririx.CDR.Project.IConditionBase)value).ConditionKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APPROJCONDKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APPROJCONDKEY", _supervisorApprovalBaseData.APPROJCONDKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the Fee value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.IFee Fee 
		{
			get
			{
				if (CanAutoLoad("APFEEKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APFEEKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APFEEKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
				}

				oResult = GetChild("Welririx.CDR.Fee", "Fee", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.IFeeBase)(Welririx.CDR.IFee)iData).ApplicationFeeKey = _supervisorApprovalBaseData.APFEEKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APFEEKEY = ((Welririx.CDR.IFeeBase)(Welririx.CDR.IFee)iData).ApplicationFeeKey;
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}

				return (Welririx.CDR.IFee)iData;
			}
			set
			{
				if (CanAutoLoad("APFEEKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APFEEKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APFEEKEY != ((Welririx.CDR.IFeeBase)value).ApplicationFeeKey)
				{
					_supervisorApprovalBaseData.SetDirty("APFEEKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.IFeeBase)value).ApplicationFeeKey==0)
				{
					RemoveChild("Welririx.CDR.Fee", "Fee");
					_supervisorApprovalBaseData.APFEEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Fee", "Fee", value);
					_supervisorApprovalBaseData.APFEEKEY = ((Welririx.CDR.IFeeBase)value).ApplicationFeeKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the FeePayment value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.IFeePayment FeePayment 
		{
			get
			{
				if (CanAutoLoad("APPAYKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APPAYKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPAYKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
				}

				oResult = GetChild("Welririx.CDR.FeePayment", "FeePayment", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.IFeePaymentBase)(Welririx.CDR.IFeePayment)iData).PaymentKey = _supervisorApprovalBaseData.APPAYKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APPAYKEY = ((Welririx.CDR.IFeePaymentBase)(Welririx.CDR.IFeePayment)iData).PaymentKey;
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}

				return (Welririx.CDR.IFeePayment)iData;
			}
			set
			{
				if (CanAutoLoad("APPAYKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APPAYKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APPAYKEY != ((Welririx.CDR.IFeePaymentBase)value).PaymentKey)
				{
					_supervisorApprovalBaseData.SetDirty("APPAYKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.IFeePaymentBase)value).PaymentKey==0)
				{
					RemoveChild("Welririx.CDR.FeePayment", "FeePayment");
					_supervisorApprovalBaseData.APPAYKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeePayment", "FeePayment", value);
					_supervisorApprovalBaseData.APPAYKEY = ((Welririx.CDR.IFeePaymentBase)value).PaymentKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the MilestoneFrom value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.IApplicationProcessState MilestoneFrom 
		{
			get
			{
				if (CanAutoLoad("MSFROMKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.MSFROMKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.MSFROMKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.ApplicationProcessState", "MilestoneFrom", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.Project.IApplicationProcessStateBase)(Welririx.CDR.Project.IApplicationProcessState)iData).ProcessStateKey = _supervisorApprovalBaseData.MSFROMKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.MSFROMKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase)(Welririx.CDR.Project.IApplicationProcessState)iData).ProcessStateKey;
					InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}

				return (Welririx.CDR.Project.IApplicationProcessState)iData;
			}
			set
			{
				if (CanAutoLoad("MSFROMKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.MSFROMKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.MSFROMKEY != ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey)
				{
					_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey==0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "MilestoneFrom");
					_supervisorApprovalBaseData.MSFROMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "MilestoneFrom", value);
					_supervisorApprovalBaseData.MSFROMKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey;
				}

				_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the MilestoneTo value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.IApplicationProcessState MilestoneTo 
		{
			get
			{
				if (CanAutoLoad("MSTOKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.MSTOKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.MSTOKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.ApplicationProcessState", "MilestoneTo", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.Project.IApplicationProcessStateBase)(Welririx.CDR.Project.IApplicationProcessState)iData).ProcessStateKey = _supervisorApprovalBaseData.MSTOKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.MSTOKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase)(Welririx.CDR.Project.IApplicationProcessState)iData).ProcessStateKey;
					InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}

				return (Welririx.CDR.Project.IApplicationProcessState)iData;
			}
			set
			{
				if (CanAutoLoad("MSTOKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.MSTOKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.MSTOKEY != ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey)
				{
					_supervisorApprovalBaseData.SetDirty("MSTOKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey==0)
				{
					RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "MilestoneTo");
					_supervisorApprovalBaseData.MSTOKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ApplicationProcessState", "MilestoneTo", value);
					_supervisorApprovalBaseData.MSTOKEY = ((Welririx.CDR.Project.IApplicationProcessStateBase)value).ProcessStateKey;
				}

				_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the PlanningCondition value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.IPlanningCondition PlanningCondition 
		{
			get
			{
				if (CanAutoLoad("APPROJPLCONDKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APPROJPLCONDKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPROJPLCONDKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPROJPLCONDKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.PlanningCondition", "PlanningCondition", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.Project.IPlanningConditionBase)(Welririx.CDR.Project.IPlanningCondition)iData).PlanningConditionKey = _supervisorApprovalBaseData.APPROJPLCONDKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APPROJPLCONDKEY = ((Welririx.CDR.Project.IPlanningConditionBase)(Welririx.CDR.Project.IPlanningCondition)iData).PlanningConditionKey;
					InternalOnPropertyChanged("APPROJPLCONDKEY", _supervisorApprovalBaseData.APPROJPLCONDKEY);
				}

				return (Welririx.CDR.Project.IPlanningCondition)iData;
			}
			set
			{
				if (CanAutoLoad("APPROJPLCONDKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APPROJPLCONDKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APPROJPLCONDKEY != ((Welririx.CDR.Project.IPlanningConditionBase)value).PlanningConditionKey)
				{
					_supervisorApprovalBaseData.SetDirty("APPROJPLCONDKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.Project.IPlanningConditionBase)value).PlanningConditionKey==0)
				{
					RemoveChild("Welririx.CDR.Project.PlanningCondition", "PlanningCondition");
					_supervisorApprovalBaseData.APPROJPLCONDKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.PlanningCondition", "PlanningCondition", value);
					_supervisorApprovalBaseData.APPROJPLCONDKEY = ((Welririx.CDR.Project.IPlanningConditionBase)value).PlanningConditionKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APPROJPLCONDKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APPROJPLCONDKEY", _supervisorApprovalBaseData.APPROJPLCONDKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the ProjectApplication value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication 
		{
			get
			{
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APPROJKEY == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APPROJKEY = 1;
					_supervisorApprovalBaseData.SetNotNull("APPROJKEY");
				}

				oResult = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.Project.IProjectApplicationBase)(Welririx.CDR.Project.IProjectApplication)iData).ProjectApplicationKey = _supervisorApprovalBaseData.APPROJKEY;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)(Welririx.CDR.Project.IProjectApplication)iData).ProjectApplicationKey;
					InternalOnPropertyChanged("APPROJKEY", _supervisorApprovalBaseData.APPROJKEY);
				}

				return (Welririx.CDR.Project.IProjectApplication)iData;
			}
			set
			{
				if (CanAutoLoad("APPROJKEY"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APPROJKEY != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APPROJKEY != ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey)
				{
					_supervisorApprovalBaseData.SetDirty("APPROJKEY");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey==0)
				{
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_supervisorApprovalBaseData.APPROJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_supervisorApprovalBaseData.APPROJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey;
				}

				_supervisorApprovalBaseData.SetNotNull("APPROJKEY");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APPROJKEY", _supervisorApprovalBaseData.APPROJKEY);
				}
			}
		}

		///<summary>
		/// Gets and sets the RefundTransaction value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.CDR.IRefundTransaction RefundTransaction 
		{
			get
			{
				if (CanAutoLoad("APRFNDTRNNO"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.APRFNDTRNNO == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
					_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
				}

				oResult = GetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.CDR.IRefundTransactionBase)(Welririx.CDR.IRefundTransaction)iData).RefundTransactionNumber = _supervisorApprovalBaseData.APRFNDTRNNO;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.APRFNDTRNNO = ((Welririx.CDR.IRefundTransactionBase)(Welririx.CDR.IRefundTransaction)iData).RefundTransactionNumber;
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}

				return (Welririx.CDR.IRefundTransaction)iData;
			}
			set
			{
				if (CanAutoLoad("APRFNDTRNNO"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.APRFNDTRNNO != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.APRFNDTRNNO != ((Welririx.CDR.IRefundTransactionBase)value).RefundTransactionNumber)
				{
					_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.CDR.IRefundTransactionBase)value).RefundTransactionNumber==0)
				{
					RemoveChild("Welririx.CDR.RefundTransaction", "RefundTransaction");
					_supervisorApprovalBaseData.APRFNDTRNNO = 1;
				}
				else
				{
					SetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", value);
					_supervisorApprovalBaseData.APRFNDTRNNO = ((Welririx.CDR.IRefundTransactionBase)value).RefundTransactionNumber;
				}

				_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
				}
			}
		}

		///<summary>
		/// Gets and sets the Supervisor value.
		/// NOTE: Setting to null value will behave similarily to setting the columns which make up the primary key. The calling developer must call 
		/// the following if the relationship is changed and the component has been loaded or checked if exists in the database
		/// <code>
		/// if (IsLoaded || CheckExists()) {Delete();}
		/// </code>
		///</summary>
		public virtual Welririx.Core.AccessControl.IAccessUser Supervisor 
		{
			get
			{
				if (CanAutoLoad("SUPERVISOR"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				Result oResult = null;
				IComponent iData = null;

				// If the value is null, then set up a fake primary key link (for 'logical' null value referencing)
				if (_supervisorApprovalBaseData.SUPERVISOR == NullDefault.IntDefault)
				{
					_supervisorApprovalBaseData.SUPERVISOR = 1;
					_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
				}

				oResult = GetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", ref iData, true);
				if (oResult[0].Code == 30)	// COMPONENT_WARNINGNOTLOADED = 30
				{
					// While no data is returned, when the relationship key matched the default key,
					//	then return the default component instead of the dynamically generated one.
					((Welririx.Core.AccessControl.IAccessUserBase)(Welririx.Core.AccessControl.IAccessUser)iData).UserKey = _supervisorApprovalBaseData.SUPERVISOR;
				}
				else if (iData != null)
				{
					_supervisorApprovalBaseData.SUPERVISOR = ((Welririx.Core.AccessControl.IAccessUserBase)(Welririx.Core.AccessControl.IAccessUser)iData).UserKey;
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}

				return (Welririx.Core.AccessControl.IAccessUser)iData;
			}
			set
			{
				if (CanAutoLoad("SUPERVISOR"))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				bool bNofifyChange = false;
				if (value == null && _supervisorApprovalBaseData.SUPERVISOR != NullDefault.IntDefault || value != null && _supervisorApprovalBaseData.SUPERVISOR != ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey)
				{
					_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					bNofifyChange = true;
				}

				if (value == null || ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey==0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessUser", "Supervisor");
					_supervisorApprovalBaseData.SUPERVISOR = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", value);
					_supervisorApprovalBaseData.SUPERVISOR = ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey;
				}

				_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
				if (bNofifyChange)
				{
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
				}
			}
		}

		///<summary>
		/// Gets and sets the property value. Required field
		/// Setting NULL is not allowed</summary>
		public virtual int SupervisorApprovalKey 
		{
			get
			{
				return _supervisorApprovalBaseData.APPROJSUPOVRKEY;
			}
			set
			{
				bool bClearMemory = false;
				bool bNotifyPropertyChange = false;
				if (_supervisorApprovalBaseData.APPROJSUPOVRKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APPROJSUPOVRKEY");
					bNotifyPropertyChange = true;
					IsValid = false;
					IsLoaded = false;
					bClearMemory = true;
				}

				if (Component.IsEmptyValue(value))
				{
					// Sets the DBNull on the underlying DataContainer, not the property.
					_supervisorApprovalBaseData.SetNull("APPROJSUPOVRKEY");
					_supervisorApprovalBaseData.APPROJSUPOVRKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APPROJSUPOVRKEY");
					_supervisorApprovalBaseData.APPROJSUPOVRKEY = value;
				}

				if (bClearMemory)
				{
					NotifyParent();
				}
				
				if (bNotifyPropertyChange)
				{
					InternalOnPropertyChanged("APPROJSUPOVRKEY", _supervisorApprovalBaseData.APPROJSUPOVRKEY);
				}
			}
		}

		/// <summary>
		/// Returns the CIS license that the entity belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Project";
			}
		}

		/// <summary>
		/// Returns the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientIgnored)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _supervisorApprovalBaseData;
			}
		}
		
		/// <summary>
		/// Internal method that returns the results of checking is all columns are not null
		/// </summary>
		/// <returns>Result object of checking all required columns, or Result.Success</returns>
		protected override Result CheckAllRequired()
		{
			Result requiredResult = Result.Success;
			requiredResult = base.CheckAllRequired();
			if (IsNull("SUPOVRTYPE"))
			{
				requiredResult = requiredResult.Add(new Result(3878012L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApprovalType","SupervisorApproval" })));
			}
			if (IsNull("APPROJSUPOVRKEY") && ComponentStatus != ComponentProcessStatus.Add)
			{
				requiredResult = requiredResult.Add(new Result(3878007L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "SupervisorApprovalKey","SupervisorApproval" })));
			}
			return requiredResult;
		}

		/// <summary>
		/// Internal method used to check if related child components are in the database as effective records.
		/// </summary>
		/// <returns>Result object containing results of database checks performed</returns>
    #pragma warning disable 618
		protected override Result CheckChildrenInDatabase()
		{
			Result checkChildrenResult = Result.Success;
			Result checkObjectResult = Result.Success;

			checkChildrenResult = base.CheckChildrenInDatabase();

			if (ApplicationAccountChangeLog != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)ApplicationAccountChangeLog).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationAccountChangeLog" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APBILLACCTCHNGLOGKEY") && !((Welririx.Core.Business.IComponent)ApplicationAccountChangeLog).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ApplicationAccountChangeLog).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationAccountChangeLog" })));
				}
				else
				{
					ApplicationAccountChangeLog = ApplicationAccountChangeLog;
				}
			}
					
			if (ApplicationType != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)ApplicationType).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APPROJDEFNKEY") && !((Welririx.Core.Business.IComponent)ApplicationType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
				}
				else
				{
					ApplicationType = ApplicationType;
				}
			}
					
			if (BillingPayment != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)BillingPayment).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878013L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "BillingPayment" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("BILLPAYKEY") && !((Welririx.Core.Business.IComponent)BillingPayment).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)BillingPayment).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "BillingPayment" })));
				}
				else
				{
					BillingPayment = BillingPayment;
				}
			}
					
			if (Condition != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)Condition).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Condition" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APPROJCONDKEY") && !((Welririx.Core.Business.IComponent)Condition).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Condition).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Condition" })));
				}
				else
				{
					Condition = Condition;
				}
			}
					
			if (Fee != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)Fee).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Fee" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APFEEKEY") && !((Welririx.Core.Business.IComponent)Fee).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Fee).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Fee" })));
				}
				else
				{
					Fee = Fee;
				}
			}
					
			if (FeePayment != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)FeePayment).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FeePayment" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APPAYKEY") && !((Welririx.Core.Business.IComponent)FeePayment).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)FeePayment).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FeePayment" })));
				}
				else
				{
					FeePayment = FeePayment;
				}
			}
					
			if (MilestoneFrom != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)MilestoneFrom).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878009L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MilestoneFrom" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("MSFROMKEY") && !((Welririx.Core.Business.IComponent)MilestoneFrom).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)MilestoneFrom).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MilestoneFrom" })));
				}
				else
				{
					MilestoneFrom = MilestoneFrom;
				}
			}
					
			if (MilestoneTo != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)MilestoneTo).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878010L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "MilestoneTo" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("MSTOKEY") && !((Welririx.Core.Business.IComponent)MilestoneTo).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)MilestoneTo).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "MilestoneTo" })));
				}
				else
				{
					MilestoneTo = MilestoneTo;
				}
			}
					
			if (PlanningCondition != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)PlanningCondition).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878006L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PlanningCondition" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APPROJPLCONDKEY") && !((Welririx.Core.Business.IComponent)PlanningCondition).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)PlanningCondition).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "PlanningCondition" })));
				}
				else
				{
					PlanningCondition = PlanningCondition;
				}
			}
					
			if (ProjectApplication != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)ProjectApplication).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProjectApplication" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APPROJKEY") && !((Welririx.Core.Business.IComponent)ProjectApplication).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ProjectApplication).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ProjectApplication" })));
				}
				else
				{
					ProjectApplication = ProjectApplication;
				}
			}
					
			if (RefundTransaction != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)RefundTransaction).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878008L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RefundTransaction" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("APRFNDTRNNO") && !((Welririx.Core.Business.IComponent)RefundTransaction).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)RefundTransaction).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "RefundTransaction" })));
				}
				else
				{
					RefundTransaction = RefundTransaction;
				}
			}
					
			if (Supervisor != null)
			{
				checkObjectResult = ((Welririx.Core.Business.IComponent)Supervisor).CheckInDatabase();
				if (!checkObjectResult.IsSuccess)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(3878011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Supervisor" })));
					checkChildrenResult = checkChildrenResult.Add(checkObjectResult);
				}
				else if(IsDirty("SUPERVISOR") && !((Welririx.Core.Business.IComponent)Supervisor).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Supervisor).IsLoaded)
				{
					checkChildrenResult = checkChildrenResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Supervisor" })));
				}
				else
				{
					Supervisor = Supervisor;
				}
			}


			return checkChildrenResult;
		}
    #pragma warning restore 618

		/// <summary>
		/// Gets the value of a field using the attribute name
		/// </summary>
		/// <param name="name">Field to be retrieved</param>
		/// <returns>Value of the field, or null</returns>
		public override object GetDataValue(string name)
		{
			object oReturn;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.ADDBY;
				break;

			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.ADDDTTM;
				break;

			case "APBILLACCTCHNGLOGKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				break;

			case "APFEEKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APFEEKEY;
				break;

			case "APPAYKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APPAYKEY;
				break;

			case "APPROJCONDKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APPROJCONDKEY;
				break;

			case "APPROJDEFNKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APPROJDEFNKEY;
				break;

			case "APPROJKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APPROJKEY;
				break;

			case "APPROJPLCONDKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APPROJPLCONDKEY;
				break;

			case "APPROJSUPOVRKEY":
				oReturn = _supervisorApprovalBaseData.APPROJSUPOVRKEY;
				break;

			case "APRFNDTRNNO":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.APRFNDTRNNO;
				break;

			case "BILLPAYKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.BILLPAYKEY;
				break;

			case "COMMENTS":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.COMMENTS;
				break;

			case "COMMENTS_SEARCH":

				oReturn = _supervisorApprovalBaseData.COMMENTS_SEARCH;
				break;

			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.MODBY;
				break;

			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.MODDTTM;
				break;

			case "MSFROMKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.MSFROMKEY;
				break;

			case "MSTOKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.MSTOKEY;
				break;

			case "SUPERVISOR":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.SUPERVISOR;
				break;

			case "SUPOVRTYPE":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				oReturn = _supervisorApprovalBaseData.SUPOVRTYPE;
				break;

			default:
				oReturn = base.GetDataValue(name);
				break;
			}
			return oReturn;
		}
		/// <summary>
		/// Loads all the FK relationship definitions of this component.
		/// </summary>
		/// <param name="oFKRelationships">Relation collection to load Relationships into.</param>
		/// <returns>Result object indicating success or failure.</returns>
		public static  Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			//Store all the Predefined relationships
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_APBLACCTCHNGKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_APBLACCTCHNGKEY
				CRelation _CRelation10799 = new CRelation();
				_CRelation10799.Name = "FK_PROJSUPOVR_APBLACCTCHNGKEY";
				_CRelation10799.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10799.FromKey = "APBILLACCTCHNGLOGKEY";
				_CRelation10799.ToProdFamAndTable = "CDR.APBILLACCTCHNGLOG";
				_CRelation10799.ToKey = "APBILLACCTCHNGLOGKEY";
				_CRelation10799.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_APBLACCTCHNGKEY1",_CRelation10799);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_APDEFNKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_APDEFNKEY
				CRelation _CRelation10612 = new CRelation();
				_CRelation10612.Name = "FK_PROJSUPOVR_APDEFNKEY";
				_CRelation10612.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10612.FromKey = "APPROJDEFNKEY";
				_CRelation10612.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
				_CRelation10612.ToKey = "APPROJDEFNKEY";
				_CRelation10612.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_APDEFNKEY1",_CRelation10612);
			}
			if (!oFKRelationships.ContainsKey("CDRPROJECTSUPERVISORAPPROVALS1"))
			{
				// Relationship Name:CDRPROJECTSUPERVISORAPPROVALS
				CRelation _CRelation10615 = new CRelation();
				_CRelation10615.Name = "CDRPROJECTSUPERVISORAPPROVALS";
				_CRelation10615.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10615.FromKey = "BILLPAYKEY";
				_CRelation10615.ToProdFamAndTable = "Billing.PAYMENT";
				_CRelation10615.ToKey = "PAYKEY";
				_CRelation10615.CommonID = "CDRProjectSupervisorApprovals";
				oFKRelationships.Add("CDRPROJECTSUPERVISORAPPROVALS1",_CRelation10615);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_APCONDKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_APCONDKEY
				CRelation _CRelation10609 = new CRelation();
				_CRelation10609.Name = "FK_PROJSUPOVR_APCONDKEY";
				_CRelation10609.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10609.FromKey = "APPROJCONDKEY";
				_CRelation10609.ToProdFamAndTable = "CDR.Project.PROJCOND";
				_CRelation10609.ToKey = "APPROJCONDKEY";
				_CRelation10609.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_APCONDKEY1",_CRelation10609);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_APFEEKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_APFEEKEY
				CRelation _CRelation10608 = new CRelation();
				_CRelation10608.Name = "FK_PROJSUPOVR_APFEEKEY";
				_CRelation10608.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10608.FromKey = "APFEEKEY";
				_CRelation10608.ToProdFamAndTable = "CDR.APFEE";
				_CRelation10608.ToKey = "APFEEKEY";
				_CRelation10608.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_APFEEKEY1",_CRelation10608);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_APPAYKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_APPAYKEY
				CRelation _CRelation10611 = new CRelation();
				_CRelation10611.Name = "FK_PROJSUPOVR_APPAYKEY";
				_CRelation10611.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10611.FromKey = "APPAYKEY";
				_CRelation10611.ToProdFamAndTable = "CDR.APPAYMENT";
				_CRelation10611.ToKey = "APPAYKEY";
				_CRelation10611.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_APPAYKEY1",_CRelation10611);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_MSFROM1"))
			{
				// Relationship Name:FK_PROJSUPOVR_MSFROM
				CRelation _CRelation12384 = new CRelation();
				_CRelation12384.Name = "FK_PROJSUPOVR_MSFROM";
				_CRelation12384.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation12384.FromKey = "MSFROMKEY";
				_CRelation12384.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				_CRelation12384.ToKey = "APPROJPROCESSSTATEKEY";
				_CRelation12384.CommonID = "MilestoneFrom";
				oFKRelationships.Add("FK_PROJSUPOVR_MSFROM1",_CRelation12384);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_MSTO1"))
			{
				// Relationship Name:FK_PROJSUPOVR_MSTO
				CRelation _CRelation12389 = new CRelation();
				_CRelation12389.Name = "FK_PROJSUPOVR_MSTO";
				_CRelation12389.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation12389.FromKey = "MSTOKEY";
				_CRelation12389.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
				_CRelation12389.ToKey = "APPROJPROCESSSTATEKEY";
				_CRelation12389.CommonID = "MilestoneTo";
				oFKRelationships.Add("FK_PROJSUPOVR_MSTO1",_CRelation12389);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_PLCONDKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_PLCONDKEY
				CRelation _CRelation10610 = new CRelation();
				_CRelation10610.Name = "FK_PROJSUPOVR_PLCONDKEY";
				_CRelation10610.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10610.FromKey = "APPROJPLCONDKEY";
				_CRelation10610.ToProdFamAndTable = "CDR.Project.PROJPLCOND";
				_CRelation10610.ToKey = "APPROJPLCONDKEY";
				_CRelation10610.CommonID = "SupervisorApprovalPlanCondition";
				oFKRelationships.Add("FK_PROJSUPOVR_PLCONDKEY1",_CRelation10610);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_APKEY1"))
			{
				// Relationship Name:FK_PROJSUPOVR_APKEY
				CRelation _CRelation10606 = new CRelation();
				_CRelation10606.Name = "FK_PROJSUPOVR_APKEY";
				_CRelation10606.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10606.FromKey = "APPROJKEY";
				_CRelation10606.ToProdFamAndTable = "CDR.Project.PROJAPPL";
				_CRelation10606.ToKey = "APPROJKEY";
				_CRelation10606.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_APKEY1",_CRelation10606);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_RFNDTRNNO1"))
			{
				// Relationship Name:FK_PROJSUPOVR_RFNDTRNNO
				CRelation _CRelation10605 = new CRelation();
				_CRelation10605.Name = "FK_PROJSUPOVR_RFNDTRNNO";
				_CRelation10605.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation10605.FromKey = "APRFNDTRNNO";
				_CRelation10605.ToProdFamAndTable = "CDR.APREFUNDTRN";
				_CRelation10605.ToKey = "APRFNDTRNNO";
				_CRelation10605.CommonID = "SupervisorApprovals";
				oFKRelationships.Add("FK_PROJSUPOVR_RFNDTRNNO1",_CRelation10605);
			}
			if (!oFKRelationships.ContainsKey("FK_PROJSUPOVR_USERNAME1"))
			{
				// Relationship Name:FK_PROJSUPOVR_USERNAME
				CRelation _CRelation12382 = new CRelation();
				_CRelation12382.Name = "FK_PROJSUPOVR_USERNAME";
				_CRelation12382.FromProdFamAndTable = "CDR.Project.PROJSUPOVR";
				_CRelation12382.FromKey = "SUPERVISOR";
				_CRelation12382.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
				_CRelation12382.ToKey = "USRKEY";
				_CRelation12382.CommonID = "SupervisorApprovalUserName";
				oFKRelationships.Add("FK_PROJSUPOVR_USERNAME1",_CRelation12382);
			}
			return oResult;
		}
		///<summary>
		/// Returns a SchemaTable that defines this object
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "PROJSUPOVR";
						oTable.Owner = "CDR_Project";
						oTable.CommonID = "SupervisorApproval";
						oTable.ProductFamily = "CDR.Project";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Project.SupervisorApproval";
						oTable.TableType = TableType.PowerBuilderTable;

						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);

						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);

						SchemaColumn oColAPBILLACCTCHNGLOGKEY = new SchemaColumn();
						oColAPBILLACCTCHNGLOGKEY.Name = "APBILLACCTCHNGLOGKEY";
						oColAPBILLACCTCHNGLOGKEY.CommonID = "ApplicationAccountChangeLog";
						oColAPBILLACCTCHNGLOGKEY.DataType = "I";
						oColAPBILLACCTCHNGLOGKEY.ParentObject = oTable;
						oColAPBILLACCTCHNGLOGKEY.Length = 0;
						oColAPBILLACCTCHNGLOGKEY.UseSearchOrder = 0;
						oColAPBILLACCTCHNGLOGKEY.ShowSearchOrder = 0;
						oColAPBILLACCTCHNGLOGKEY.DefaultValue = "1";
						oColAPBILLACCTCHNGLOGKEY.HasCheckConstraint = false;
						oColAPBILLACCTCHNGLOGKEY.FKey = "CDR.APBILLACCTCHNGLOG";
						oColAPBILLACCTCHNGLOGKEY.FKeyAsCommonID = "CDR.ApplicationAccountChangeLog";
						oColAPBILLACCTCHNGLOGKEY.FKeyColName = "APBILLACCTCHNGLOGKEY";
						oTable.Columns.Add("APBILLACCTCHNGLOGKEY", oColAPBILLACCTCHNGLOGKEY);

						SchemaColumn oColAPPROJDEFNKEY = new SchemaColumn();
						oColAPPROJDEFNKEY.Name = "APPROJDEFNKEY";
						oColAPPROJDEFNKEY.CommonID = "ApplicationType";
						oColAPPROJDEFNKEY.DataType = "I";
						oColAPPROJDEFNKEY.ParentObject = oTable;
						oColAPPROJDEFNKEY.Length = 0;
						oColAPPROJDEFNKEY.UseSearchOrder = 0;
						oColAPPROJDEFNKEY.ShowSearchOrder = 0;
						oColAPPROJDEFNKEY.DefaultValue = "1";
						oColAPPROJDEFNKEY.HasCheckConstraint = false;
						oColAPPROJDEFNKEY.FKey = "CDR.Project.PROJAPPLTYPE";
						oColAPPROJDEFNKEY.FKeyAsCommonID = "CDR.Project.ApplicationType";
						oColAPPROJDEFNKEY.FKeyColName = "APPROJDEFNKEY";
						oTable.Columns.Add("APPROJDEFNKEY", oColAPPROJDEFNKEY);

						SchemaColumn oColSUPOVRTYPE = new SchemaColumn();
						oColSUPOVRTYPE.Name = "SUPOVRTYPE";
						oColSUPOVRTYPE.CommonID = "ApprovalType";
						oColSUPOVRTYPE.DataType = "S";
						oColSUPOVRTYPE.ParentObject = oTable;
						oColSUPOVRTYPE.Length = 0;
						oColSUPOVRTYPE.UseSearchOrder = 0;
						oColSUPOVRTYPE.ShowSearchOrder = 0;
						oColSUPOVRTYPE.DefaultValue = "1";
						oColSUPOVRTYPE.HasCheckConstraint = true;
						oTable.Columns.Add("SUPOVRTYPE", oColSUPOVRTYPE);

						SchemaColumn oColBILLPAYKEY = new SchemaColumn();
						oColBILLPAYKEY.Name = "BILLPAYKEY";
						oColBILLPAYKEY.CommonID = "BillingPayment";
						oColBILLPAYKEY.DataType = "I";
						oColBILLPAYKEY.ParentObject = oTable;
						oColBILLPAYKEY.Length = 0;
						oColBILLPAYKEY.UseSearchOrder = 0;
						oColBILLPAYKEY.ShowSearchOrder = 0;
						oColBILLPAYKEY.DefaultValue = "1";
						oColBILLPAYKEY.HasCheckConstraint = false;
						oColBILLPAYKEY.FKey = "Billing.PAYMENT";
						oColBILLPAYKEY.FKeyAsCommonID = "Billing.Payment";
						oColBILLPAYKEY.FKeyColName = "PAYKEY";
						oTable.Columns.Add("BILLPAYKEY", oColBILLPAYKEY);

						SchemaColumn oColCOMMENTS = new SchemaColumn();
						oColCOMMENTS.Name = "COMMENTS";
						oColCOMMENTS.CommonID = "Comments";
						oColCOMMENTS.DataType = "L";
						oColCOMMENTS.ParentObject = oTable;
						oColCOMMENTS.Length = 0;
						oColCOMMENTS.UseSearchOrder = 0;
						oColCOMMENTS.ShowSearchOrder = 0;
						oColCOMMENTS.DefaultValue = "";
						oColCOMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oColCOMMENTS);

						SchemaColumn oColCOMMENTS_SEARCH = new SchemaColumn();
						oColCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						oColCOMMENTS_SEARCH.CommonID = "";
						oColCOMMENTS_SEARCH.DataType = "V";
						oColCOMMENTS_SEARCH.ParentObject = oTable;
						oColCOMMENTS_SEARCH.Length = 2000;
						oColCOMMENTS_SEARCH.UseSearchOrder = 0;
						oColCOMMENTS_SEARCH.ShowSearchOrder = 0;
						oColCOMMENTS_SEARCH.DefaultValue = "";
						oColCOMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oColCOMMENTS_SEARCH);

						SchemaColumn oColAPPROJCONDKEY = new SchemaColumn();
						oColAPPROJCONDKEY.Name = "APPROJCONDKEY";
						oColAPPROJCONDKEY.CommonID = "Condition";
						oColAPPROJCONDKEY.DataType = "I";
						oColAPPROJCONDKEY.ParentObject = oTable;
						oColAPPROJCONDKEY.Length = 0;
						oColAPPROJCONDKEY.UseSearchOrder = 0;
						oColAPPROJCONDKEY.ShowSearchOrder = 0;
						oColAPPROJCONDKEY.DefaultValue = "1";
						oColAPPROJCONDKEY.HasCheckConstraint = false;
						oColAPPROJCONDKEY.FKey = "CDR.Project.PROJCOND";
						oColAPPROJCONDKEY.FKeyAsCommonID = "CDR.Project.Condition";
						oColAPPROJCONDKEY.FKeyColName = "APPROJCONDKEY";
						oTable.Columns.Add("APPROJCONDKEY", oColAPPROJCONDKEY);

						SchemaColumn oColAPFEEKEY = new SchemaColumn();
						oColAPFEEKEY.Name = "APFEEKEY";
						oColAPFEEKEY.CommonID = "Fee";
						oColAPFEEKEY.DataType = "I";
						oColAPFEEKEY.ParentObject = oTable;
						oColAPFEEKEY.Length = 0;
						oColAPFEEKEY.UseSearchOrder = 0;
						oColAPFEEKEY.ShowSearchOrder = 0;
						oColAPFEEKEY.DefaultValue = "1";
						oColAPFEEKEY.HasCheckConstraint = false;
						oColAPFEEKEY.FKey = "CDR.APFEE";
						oColAPFEEKEY.FKeyAsCommonID = "CDR.Fee";
						oColAPFEEKEY.FKeyColName = "APFEEKEY";
						oTable.Columns.Add("APFEEKEY", oColAPFEEKEY);

						SchemaColumn oColAPPAYKEY = new SchemaColumn();
						oColAPPAYKEY.Name = "APPAYKEY";
						oColAPPAYKEY.CommonID = "FeePayment";
						oColAPPAYKEY.DataType = "I";
						oColAPPAYKEY.ParentObject = oTable;
						oColAPPAYKEY.Length = 0;
						oColAPPAYKEY.UseSearchOrder = 0;
						oColAPPAYKEY.ShowSearchOrder = 0;
						oColAPPAYKEY.DefaultValue = "1";
						oColAPPAYKEY.HasCheckConstraint = false;
						oColAPPAYKEY.FKey = "CDR.APPAYMENT";
						oColAPPAYKEY.FKeyAsCommonID = "CDR.FeePayment";
						oColAPPAYKEY.FKeyColName = "APPAYKEY";
						oTable.Columns.Add("APPAYKEY", oColAPPAYKEY);

						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);

						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);

						SchemaColumn oColMSFROMKEY = new SchemaColumn();
						oColMSFROMKEY.Name = "MSFROMKEY";
						oColMSFROMKEY.CommonID = "MilestoneFrom";
						oColMSFROMKEY.DataType = "I";
						oColMSFROMKEY.ParentObject = oTable;
						oColMSFROMKEY.Length = 0;
						oColMSFROMKEY.UseSearchOrder = 0;
						oColMSFROMKEY.ShowSearchOrder = 0;
						oColMSFROMKEY.DefaultValue = "1";
						oColMSFROMKEY.HasCheckConstraint = false;
						oColMSFROMKEY.FKey = "CDR.Project.PROJPROCESSSTATE";
						oColMSFROMKEY.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						oColMSFROMKEY.FKeyColName = "APPROJPROCESSSTATEKEY";
						oTable.Columns.Add("MSFROMKEY", oColMSFROMKEY);

						SchemaColumn oColMSTOKEY = new SchemaColumn();
						oColMSTOKEY.Name = "MSTOKEY";
						oColMSTOKEY.CommonID = "MilestoneTo";
						oColMSTOKEY.DataType = "I";
						oColMSTOKEY.ParentObject = oTable;
						oColMSTOKEY.Length = 0;
						oColMSTOKEY.UseSearchOrder = 0;
						oColMSTOKEY.ShowSearchOrder = 0;
						oColMSTOKEY.DefaultValue = "1";
						oColMSTOKEY.HasCheckConstraint = false;
						oColMSTOKEY.FKey = "CDR.Project.PROJPROCESSSTATE";
						oColMSTOKEY.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
						oColMSTOKEY.FKeyColName = "APPROJPROCESSSTATEKEY";
						oTable.Columns.Add("MSTOKEY", oColMSTOKEY);

						SchemaColumn oColAPPROJPLCONDKEY = new SchemaColumn();
						oColAPPROJPLCONDKEY.Name = "APPROJPLCONDKEY";
						oColAPPROJPLCONDKEY.CommonID = "PlanningCondition";
						oColAPPROJPLCONDKEY.DataType = "I";
						oColAPPROJPLCONDKEY.ParentObject = oTable;
						oColAPPROJPLCONDKEY.Length = 0;
						oColAPPROJPLCONDKEY.UseSearchOrder = 0;
						oColAPPROJPLCONDKEY.ShowSearchOrder = 0;
						oColAPPROJPLCONDKEY.DefaultValue = "1";
						oColAPPROJPLCONDKEY.HasCheckConstraint = false;
						oColAPPROJPLCONDKEY.FKey = "CDR.Project.PROJPLCOND";
						oColAPPROJPLCONDKEY.FKeyAsCommonID = "CDR.Project.PlanningCondition";
						oColAPPROJPLCONDKEY.FKeyColName = "APPROJPLCONDKEY";
						oTable.Columns.Add("APPROJPLCONDKEY", oColAPPROJPLCONDKEY);

						SchemaColumn oColAPPROJKEY = new SchemaColumn();
						oColAPPROJKEY.Name = "APPROJKEY";
						oColAPPROJKEY.CommonID = "ProjectApplication";
						oColAPPROJKEY.DataType = "I";
						oColAPPROJKEY.ParentObject = oTable;
						oColAPPROJKEY.Length = 0;
						oColAPPROJKEY.UseSearchOrder = 0;
						oColAPPROJKEY.ShowSearchOrder = 0;
						oColAPPROJKEY.DefaultValue = "1";
						oColAPPROJKEY.HasCheckConstraint = false;
						oColAPPROJKEY.FKey = "CDR.Project.PROJAPPL";
						oColAPPROJKEY.FKeyAsCommonID = "CDR.Project.ProjectApplication";
						oColAPPROJKEY.FKeyColName = "APPROJKEY";
						oTable.Columns.Add("APPROJKEY", oColAPPROJKEY);

						SchemaColumn oColAPRFNDTRNNO = new SchemaColumn();
						oColAPRFNDTRNNO.Name = "APRFNDTRNNO";
						oColAPRFNDTRNNO.CommonID = "RefundTransaction";
						oColAPRFNDTRNNO.DataType = "I";
						oColAPRFNDTRNNO.ParentObject = oTable;
						oColAPRFNDTRNNO.Length = 0;
						oColAPRFNDTRNNO.UseSearchOrder = 0;
						oColAPRFNDTRNNO.ShowSearchOrder = 0;
						oColAPRFNDTRNNO.DefaultValue = "1";
						oColAPRFNDTRNNO.HasCheckConstraint = false;
						oColAPRFNDTRNNO.FKey = "CDR.APREFUNDTRN";
						oColAPRFNDTRNNO.FKeyAsCommonID = "CDR.RefundTransaction";
						oColAPRFNDTRNNO.FKeyColName = "APRFNDTRNNO";
						oTable.Columns.Add("APRFNDTRNNO", oColAPRFNDTRNNO);

						SchemaColumn oColSUPERVISOR = new SchemaColumn();
						oColSUPERVISOR.Name = "SUPERVISOR";
						oColSUPERVISOR.CommonID = "Supervisor";
						oColSUPERVISOR.DataType = "I";
						oColSUPERVISOR.ParentObject = oTable;
						oColSUPERVISOR.Length = 0;
						oColSUPERVISOR.UseSearchOrder = 0;
						oColSUPERVISOR.ShowSearchOrder = 0;
						oColSUPERVISOR.DefaultValue = "1";
						oColSUPERVISOR.HasCheckConstraint = false;
						oColSUPERVISOR.FKey = "Core.AccessControl.ZACCUSR";
						oColSUPERVISOR.FKeyAsCommonID = "Core.AccessControl.AccessUser";
						oColSUPERVISOR.FKeyColName = "USRKEY";
						oTable.Columns.Add("SUPERVISOR", oColSUPERVISOR);

						SchemaColumn oColAPPROJSUPOVRKEY = new SchemaColumn();
						oColAPPROJSUPOVRKEY.Name = "APPROJSUPOVRKEY";
						oColAPPROJSUPOVRKEY.CommonID = "SupervisorApprovalKey";
						oColAPPROJSUPOVRKEY.DataType = "I";
						oColAPPROJSUPOVRKEY.ParentObject = oTable;
						oColAPPROJSUPOVRKEY.Length = 0;
						oColAPPROJSUPOVRKEY.UseSearchOrder = 0;
						oColAPPROJSUPOVRKEY.ShowSearchOrder = 0;
						oColAPPROJSUPOVRKEY.DefaultValue = "";
						oColAPPROJSUPOVRKEY.HasCheckConstraint = false;
						oColAPPROJSUPOVRKEY.Key = "PRIMARY";
						oColAPPROJSUPOVRKEY.RefTable = "ZEQ_PROJSUPOVR";

						oTable.PrimaryKeyColl.Add("APPROJSUPOVRKEY");
						oTable.Columns.Add("APPROJSUPOVRKEY", oColAPPROJSUPOVRKEY);
						m_SchemaTable = oTable;
					}
				} 
			}

			oTable = m_SchemaTable;
			return oResult;
		}

		///<summary>
		/// Returns the Base table name of a child element collection, given its FK CommonID
		/// </summary>
		/// <param name="sFKCommonID">Key of the child component FK CommonID to find the collection for</param>
		/// <returns>Name for the database table</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sChildCollectionTable;

			switch(sFKCommonID)
			{
				default:
					sChildCollectionTable = null;
					break;
			}
			return sChildCollectionTable;
		}
		///<summary>
		/// Returns the Table Schema table that defines this object
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
            oTable = null;
			result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}
		/// <summary>
		/// Sets the value of a field via the attribute name
		/// </summary>
		/// <param name="name">Field to be set</param>
		/// <param name="value">New value of the field</param>
		/// <returns>Result indicating success or failure</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.ADDBY)
					{
						_supervisorApprovalBaseData.SetDirty("ADDBY");
						_supervisorApprovalBaseData.ADDBY = (System.String)value;
						InternalOnPropertyChanged("ADDBY", _supervisorApprovalBaseData.ADDBY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("ADDBY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("ADDBY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				break;

			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _supervisorApprovalBaseData.ADDDTTM)
					{
						_supervisorApprovalBaseData.SetDirty("ADDDTTM");
						_supervisorApprovalBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _supervisorApprovalBaseData.ADDDTTM);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("ADDDTTM");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
				break;

			case "APBILLACCTCHNGLOGKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
						_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = (System.Int32)value;
						InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBILLACCTCHNGLOGKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APFEEKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APFEEKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APFEEKEY");
						_supervisorApprovalBaseData.APFEEKEY = (System.Int32)value;
						InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APFEEKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APPAYKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPAYKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPAYKEY");
						_supervisorApprovalBaseData.APPAYKEY = (System.Int32)value;
						InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPAYKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APPROJCONDKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPROJCONDKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPROJCONDKEY");
						_supervisorApprovalBaseData.APPROJCONDKEY = (System.Int32)value;
						InternalOnPropertyChanged("APPROJCONDKEY", _supervisorApprovalBaseData.APPROJCONDKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPROJCONDKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPROJCONDKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APPROJDEFNKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPROJDEFNKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPROJDEFNKEY");
						_supervisorApprovalBaseData.APPROJDEFNKEY = (System.Int32)value;
						InternalOnPropertyChanged("APPROJDEFNKEY", _supervisorApprovalBaseData.APPROJDEFNKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPROJDEFNKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPROJDEFNKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APPROJKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPROJKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPROJKEY");
						_supervisorApprovalBaseData.APPROJKEY = (System.Int32)value;
						InternalOnPropertyChanged("APPROJKEY", _supervisorApprovalBaseData.APPROJKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPROJKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPROJKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APPROJPLCONDKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPROJPLCONDKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPROJPLCONDKEY");
						_supervisorApprovalBaseData.APPROJPLCONDKEY = (System.Int32)value;
						InternalOnPropertyChanged("APPROJPLCONDKEY", _supervisorApprovalBaseData.APPROJPLCONDKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPROJPLCONDKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPROJPLCONDKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APPROJSUPOVRKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APPROJSUPOVRKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPROJSUPOVRKEY");
						IsValid = false;
						IsLoaded = false;
						_supervisorApprovalBaseData.APPROJSUPOVRKEY = (System.Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("APPROJSUPOVRKEY", _supervisorApprovalBaseData.APPROJSUPOVRKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPROJSUPOVRKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPROJSUPOVRKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "APRFNDTRNNO":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.APRFNDTRNNO)
					{
						_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
						_supervisorApprovalBaseData.APRFNDTRNNO = (System.Int32)value;
						InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "BILLPAYKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.BILLPAYKEY)
					{
						_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
						_supervisorApprovalBaseData.BILLPAYKEY = (System.Int32)value;
						InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "COMMENTS":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.COMMENTS)
					{
						_supervisorApprovalBaseData.SetDirty("COMMENTS");
						_supervisorApprovalBaseData.COMMENTS = (System.String)value;
						InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("COMMENTS");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("COMMENTS");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				break;

			case "COMMENTS_SEARCH":
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.COMMENTS_SEARCH)
					{
						_supervisorApprovalBaseData.SetDirty("COMMENTS_SEARCH");
						_supervisorApprovalBaseData.COMMENTS_SEARCH = (System.String)value;
						InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("COMMENTS_SEARCH");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				break;

			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.String)
				{
					if ((System.String)value != _supervisorApprovalBaseData.MODBY)
					{
						_supervisorApprovalBaseData.SetDirty("MODBY");
						_supervisorApprovalBaseData.MODBY = (System.String)value;
						InternalOnPropertyChanged("MODBY", _supervisorApprovalBaseData.MODBY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MODBY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MODBY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
				break;

			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _supervisorApprovalBaseData.MODDTTM)
					{
						_supervisorApprovalBaseData.SetDirty("MODDTTM");
						_supervisorApprovalBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _supervisorApprovalBaseData.MODDTTM);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MODDTTM");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MODDTTM");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
				break;

			case "MSFROMKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.MSFROMKEY)
					{
						_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
						_supervisorApprovalBaseData.MSFROMKEY = (System.Int32)value;
						InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MSFROMKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "MSTOKEY":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.MSTOKEY)
					{
						_supervisorApprovalBaseData.SetDirty("MSTOKEY");
						_supervisorApprovalBaseData.MSTOKEY = (System.Int32)value;
						InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MSTOKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "SUPERVISOR":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits
	
				if (value is System.Int32)
				{
					if ((System.Int32)value != _supervisorApprovalBaseData.SUPERVISOR)
					{
						_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
						_supervisorApprovalBaseData.SUPERVISOR = (System.Int32)value;
						InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("SUPERVISOR");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
				break;

			case "SUPOVRTYPE":
				if (CanAutoLoad(name))
					LoadByKey(); // Performance improvement to reduce unnecessary database hits

				if (value is SupervisorOverType)
				{
					SetProperty("ApprovalType", value);
					break;
				}
	
				if (value is System.Int16)
				{
					if ((System.Int16)value != _supervisorApprovalBaseData.SUPOVRTYPE)
					{
						_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
						_supervisorApprovalBaseData.SUPOVRTYPE = (System.Int16)value;
						InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
					}

					if (Component.IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
					}					break;				}
	
				result = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", Convert.ToString(value) }));
				break;

			default:
				result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}
		
		/// <summary>
		/// Set the inner data store with the default value when at Maintain Rest State.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Set implicit default values according to Application server default rules
			_supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
			_supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJCONDKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJPLCONDKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APPROJSUPOVRKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
			_supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
			_supervisorApprovalBaseData.SUPOVRTYPE = 1;
			base.SetDefaultValues();
		}
		/// <summary>
		/// Class to save and load inner data store for the current component.
		/// </summary>

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class SupervisorApprovalBaseData : ComponentData<SupervisorApprovalBase.SupervisorApprovalBaseData> 
		{
			/// <summary>
			/// Column data value
			/// </summary>
			public System.String ADDBY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APBILLACCTCHNGLOGKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APFEEKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APPAYKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APPROJCONDKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APPROJDEFNKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APPROJKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APPROJPLCONDKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APPROJSUPOVRKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 APRFNDTRNNO;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 BILLPAYKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.String COMMENTS;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.String COMMENTS_SEARCH;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.String MODBY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 MSFROMKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 MSTOKEY;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int32 SUPERVISOR;
			/// <summary>
			/// Column data value
			/// </summary>
			public System.Int16 SUPOVRTYPE;
			/// <summary>
			/// Constructor
			/// </summary> 
			public SupervisorApprovalBaseData() : base(20)
			{
			}

			/// <summary>Gets the column mapping index for the named column</summary>
			/// <param name="name">Named column name</param> 
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APBILLACCTCHNGLOGKEY":
						index = 2;
						break;
					case "APFEEKEY":
						index = 3;
						break;
					case "APPAYKEY":
						index = 4;
						break;
					case "APPROJCONDKEY":
						index = 5;
						break;
					case "APPROJDEFNKEY":
						index = 6;
						break;
					case "APPROJKEY":
						index = 7;
						break;
					case "APPROJPLCONDKEY":
						index = 8;
						break;
					case "APPROJSUPOVRKEY":
						index = 9;
						break;
					case "APRFNDTRNNO":
						index = 10;
						break;
					case "BILLPAYKEY":
						index = 11;
						break;
					case "COMMENTS":
						index = 12;
						break;
					case "COMMENTS_SEARCH":
						index = 13;
						break;
					case "MODBY":
						index = 14;
						break;
					case "MODDTTM":
						index = 15;
						break;
					case "MSFROMKEY":
						index = 16;
						break;
					case "MSTOKEY":
						index = 17;
						break;
					case "SUPERVISOR":
						index = 18;
						break;
					case "SUPOVRTYPE":
						index = 19;
						break;
					default:
						break;
				}
				return index;
			}

			/// <summary>
			/// Copies the data from one data structure to another
			/// </summary>
			/// <param name="from">data object to copy from</param>
			/// <param name="to">data object to copy to</param> 
			protected override void Copy(SupervisorApprovalBase.SupervisorApprovalBaseData from, SupervisorApprovalBase.SupervisorApprovalBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.APPROJCONDKEY = from.APPROJCONDKEY;
				to.APPROJDEFNKEY = from.APPROJDEFNKEY;
				to.APPROJKEY = from.APPROJKEY;
				to.APPROJPLCONDKEY = from.APPROJPLCONDKEY;
				to.APPROJSUPOVRKEY = from.APPROJSUPOVRKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.BILLPAYKEY = from.BILLPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MSFROMKEY = from.MSFROMKEY;
				to.MSTOKEY = from.MSTOKEY;
				to.SUPERVISOR = from.SUPERVISOR;
				to.SUPOVRTYPE = from.SUPOVRTYPE;
			}
		}
	}
	#endregion
}
