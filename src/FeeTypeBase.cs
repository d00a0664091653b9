using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Project {
    /// <summary>
    /// This is the code generated Base Component class for the FeeType component
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeTypeBase : Welririx.Core.Business.Component, IFeeTypeBase {
        protected static SchemaTable m_SchemaTable;
        private FeeTypeBaseData _feeTypeBaseData = new FeeTypeBaseData();

        #region Class FeeTypeBaseData
        /// <summary>
        /// This class contains all the data attributes for the component. 
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeeTypeBaseData : ComponentData<FeeTypeBaseData> {
            public string ADDBY;
            public int ADDCONDFRMLA;
            public int ADDDEPPROCESSSTATEKEY;
            public DateTime ADDDTTM;
            public int APPROJDEFNKEY;
            public int APPROJFEETYPEKEY;
            public int APPROJPROCESSSTATEKEY;
            public DateTime FEELIBTYPEUSEFROMDT;
            public DateTime FEELIBTYPEUSETODT;
            public int FEETYPEKEY;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public DateTime MODDTTM;
            public int PAYFEEPROCESSSTATEKEY;

            public FeeTypeBaseData() : base(14) {}

            public override int GetColumnIndex(string name) {
                int colindex = -1;
    
                switch (name.ToUpper()) {
                    case "ADDBY":
                        colindex=0;
                        break;
                    case "ADDCONDFRMLA":
                        colindex=1;
                        break;
                    case "ADDDEPPROCESSSTATEKEY":
                        colindex=2;
                        break;
                    case "ADDDTTM":
                        colindex=3;
                        break;
                    case "APPROJDEFNKEY":
                        colindex=4;
                        break;
                    case "APPROJFEETYPEKEY":
                        colindex=5;
                        break;
                    case "APPROJPROCESSSTATEKEY":
                        colindex=6;
                        break;
                    case "FEELIBTYPEUSEFROMDT":
                        colindex=7;
                        break;
                    case "FEELIBTYPEUSETODT":
                        colindex=8;
                        break;
                    case "FEETYPEKEY":
                        colindex=9;
                        break;
                    case "INTERNALONLYFLAG":
                        colindex=10;
                        break;
                    case "MODBY":
                        colindex=11;
                        break;
                    case "MODDTTM":
                        colindex=12;
                        break;
                    case "PAYFEEPROCESSSTATEKEY":
                        colindex=13;
                        break;
                }
                return colindex;
            }
            protected override void Copy(FeeTypeBaseData from, FeeTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDEPPROCESSSTATEKEY = from.ADDDEPPROCESSSTATEKEY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJDEFNKEY = from.APPROJDEFNKEY;
                to.APPROJFEETYPEKEY = from.APPROJFEETYPEKEY;
                to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
                to.FEELIBTYPEUSEFROMDT = from.FEELIBTYPEUSEFROMDT;
                to.FEELIBTYPEUSETODT = from.FEELIBTYPEUSETODT;
                to.FEETYPEKEY = from.FEETYPEKEY;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PAYFEEPROCESSSTATEKEY = from.PAYFEEPROCESSSTATEKEY;
            }
        }
        #endregion
        #region constructors
        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <remarks>
        /// This method should never be called by custom business logic. It is used by the application framework to initialize components
        /// properly when components are loaded from the database.
        /// </remarks>
        public FeeTypeBase() {
            m_sTableName = "PROJFEETYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));

            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <remarks>
        /// This method should never be called by custom business logic. It is used by the application framework to initialize components
        /// properly when components are deserialized.
        /// </remarks>
        public FeeTypeBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "PROJFEETYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APPROJFEETYPEKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));

            SetDefaultValues();
        }

        public override void SetDefaultValues() {
            _feeTypeBaseData.ADDBY = NullDefault.StringDefault;
            _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APPROJFEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.APPROJPROCESSSTATEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.FEELIBTYPEUSEFROMDT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEELIBTYPEUSETODT = NullDefault.DateTimeDefault;
            _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
            _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _feeTypeBaseData.MODBY = NullDefault.StringDefault;
            _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
        #endregion

#region attribute methods

        /// <summary>
        /// AdditionalDepositMilestone (Object): 
        /// Retrieves a component of type <see cref="IApplicationProcessState"/>.
        /// </summary>
        /// <value>
        /// Returns an object which implements <see cref="IApplicationProcessState"/>.
        /// </value>
        /// <seealso cref="IApplicationProcessState"/>
        /// <remarks>
        /// This code generated method is provided as the standard accessor 
        /// The object that is returned by this method IS NOT a deep copy. Manipulation of the returned
        /// object will also effect the data retained by this component
        /// </remarks>
        public virtual IApplicationProcessState AdditionalDepositMilestone {
            get {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY")) LoadByKey();

                Result r = null;
                IComponent result = null;
                if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY == NullDefault.IntDefault) {
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                }
                r = GetChild("Welririx.CDR.Project.ApplicationProcessState", "AdditionalDepositMilestone", ref result, true);

                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((IApplicationProcessStateBase)(IApplicationProcessState)result).ProcessStateKey = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                } else if (result != null) {
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((IApplicationProcessStateBase)(IApplicationProcessState)result).ProcessStateKey;
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);

                }

                return (IApplicationProcessState)result;
            }

            set {
                if (CanAutoLoad("ADDDEPPROCESSSTATEKEY")) LoadByKey();
                bool propChanged = false;

                if (((value == null) && (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != NullDefault.IntDefault))
                    || ((value != null) && (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))) {
                    _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                    propChanged = true;
                }

                if ((value == null) || (((IApplicationProcessStateBase)value).ProcessStateKey == 0)) {
                    RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AdditionalDepositMilestone");
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Project.ApplicationProcessState", "AdditionalDepositMilestone", value);
                    _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }

                _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");

                if (propChanged) {
                    InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }
            }
        }


        /// <summary>
        /// AddOnConditionFormula (Object): This value is the ConditionFormula object associated with the corresponding Event.
        /// Retrieves a component of type <see cref="IEventHandler"/>.
        /// </summary>
        /// <value>
        /// Returns an object which implements <see cref="IEventHandler"/>.
        /// </value>
        /// <seealso cref="IEventHandler"/>
        /// <remarks>
        /// <para>This code generated method is provided as the standard accessor 
        /// The object that is returned by this method IS NOT a deep copy. Manipulation of the returned
        /// object will also effect the data retained by this component</para>
        /// <para>The handler condition formula that is to be used for the string</para>
        /// </remarks>
        public virtual Welririx.Core.IEventHandler AddOnConditionFormula {
            get {
                if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

                Result r = null;
                IComponent result = null;
                if (_feeTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault) {
                    _feeTypeBaseData.ADDCONDFRMLA = 1;
                    _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }
                r = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref result, true);

                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((Welririx.Core.IEventHandlerBase)(Welririx.Core.IEventHandler)result).HandlerKey = _feeTypeBaseData.ADDCONDFRMLA;
                } else if (result != null) {
                    _feeTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)(Welririx.Core.IEventHandler)result).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }

                return (Welririx.Core.IEventHandler)result;
            }

            set {
                if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
                bool propChanged = false;

                if (((value == null) && (_feeTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault))
                    || ((value != null) && (_feeTypeBaseData.ADDCONDFRMLA != ((Welririx.Core.IEventHandlerBase)value).HandlerKey))) {
                    _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                    propChanged = true;
                }

                if ((value == null) || (((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)) {
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _feeTypeBaseData.ADDCONDFRMLA = 1;
                } else {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
                    _feeTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
                }

                _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");

                if (propChanged) {
                    InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }
            }
        }


        /// <summary>
        /// AddOnProcessState (Object): This is the process state that the application will move to when the task or milestone 
        /// that uses the Add On Type is reached. It can be overridden by TaskType , ProcessMilestone or PermitProcessMilestone.
        /// Retrieves a component of type <see cref="IApplicationProcessState"/>.
        /// </summary>
        /// <value>
        /// Returns an object which implements <see cref="IApplicationProcessState"/>.
        /// </value>
        /// <seealso cref="IApplicationProcessState"/>
        /// <remarks>
        /// <para>This code generated method is provided as the standard accessor 
        /// The object that is returned by this method IS NOT a deep copy. Manipulation of the returned
        /// object will also effect the data retained by this component</para>
        /// <para>This is the process state that the application will move to when the task or milestone  that uses the Add On Type is reached. It can be overridden by TaskType , ProcessMilestone or PermitProcessMilestone.</para>
        /// </remarks>
        public virtual IApplicationProcessState AddOnProcessState {
            get {
                if (CanAutoLoad("APPROJPROCESSSTATEKEY")) LoadByKey();

                Result r = null;
                IComponent result = null;
                if (_feeTypeBaseData.APPROJPROCESSSTATEKEY == NullDefault.IntDefault) {
                    _feeTypeBaseData.APPROJPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                }
                r = GetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", ref result, true);

                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((IApplicationProcessStateBase)(IApplicationProcessState)result).ProcessStateKey = _feeTypeBaseData.APPROJPROCESSSTATEKEY;
                } else if (result != null) {
                    _feeTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)(IApplicationProcessState)result).ProcessStateKey;
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _feeTypeBaseData.APPROJPROCESSSTATEKEY);
                }

                return (IApplicationProcessState)result;
            }

            set {
                if (CanAutoLoad("APPROJPROCESSSTATEKEY")) LoadByKey();
                bool propChanged = false;

                if (((value == null) && (_feeTypeBaseData.APPROJPROCESSSTATEKEY != NullDefault.IntDefault))
                    || ((value != null) && (_feeTypeBaseData.APPROJPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))) {
                    _feeTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    propChanged = true;
                }

                if ((value == null) || (((IApplicationProcessStateBase)value).ProcessStateKey == 0)) {
                    RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState");
                    _feeTypeBaseData.APPROJPROCESSSTATEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Project.ApplicationProcessState", "AddOnProcessState", value);
                    _feeTypeBaseData.APPROJPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }

                _feeTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");

                if (propChanged) {
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _feeTypeBaseData.APPROJPROCESSSTATEKEY);
                }
            }
        }


        /// <summary>
        /// ApplicationType (Object): The application type foreign key.
        /// Retrieves a component of type <see cref="IApplicationType"/>.
        /// </summary>
        /// <value>
        /// Returns an object which implements <see cref="IApplicationType"/>.
        /// </value>
        /// <seealso cref="IApplicationType"/>
        /// <remarks>
        /// <para>This code generated method is provided as the standard accessor 
        /// The object that is returned by this method IS NOT a deep copy. Manipulation of the returned
        /// object will also effect the data retained by this component</para>
        /// <para>The application type foreign key.</para>
        /// </remarks>
        public virtual IApplicationType ApplicationType {
            get {
                if (CanAutoLoad("APPROJDEFNKEY")) LoadByKey();

                Result r = null;
                IComponent result = null;
                if (_feeTypeBaseData.APPROJDEFNKEY == NullDefault.IntDefault) {
                    _feeTypeBaseData.APPROJDEFNKEY = 1;
                    _feeTypeBaseData.SetNotNull("APPROJDEFNKEY");
                }
                r = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ref result, true);

                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((IApplicationTypeBase)(IApplicationType)result).ApplicationTypeKey = _feeTypeBaseData.APPROJDEFNKEY;
                } else if (result != null) {
                    _feeTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)(IApplicationType)result).ApplicationTypeKey;
                    InternalOnPropertyChanged("APPROJDEFNKEY", _feeTypeBaseData.APPROJDEFNKEY);
                }

                return (IApplicationType)result;
            }

            set {
                if (CanAutoLoad("APPROJDEFNKEY")) LoadByKey();
                bool propChanged = false;

                if (((value == null) && (_feeTypeBaseData.APPROJDEFNKEY != NullDefault.IntDefault))
                    || ((value != null) && (_feeTypeBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))) {
                    _feeTypeBaseData.SetDirty("APPROJDEFNKEY");
                    propChanged = true;
                    // SupressReadOnly SetValid
                    this.IsValid = false;

                    if (Component.IsEmptyValue(value)) {
                        // SupressReadOnly Set Required ID
                        this.FeeTypeKey = NullDefault.IntDefault;
                    }
                }

                if ((value == null) || (((IApplicationTypeBase)value).ApplicationTypeKey == 0)) {
                    RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
                    _feeTypeBaseData.APPROJDEFNKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", value);
                    _feeTypeBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
                }

                _feeTypeBaseData.SetNotNull("APPROJDEFNKEY");

                if (propChanged) {
                    InternalOnPropertyChanged("APPROJDEFNKEY", _feeTypeBaseData.APPROJDEFNKEY);
                }
            }
        }


        /// <summary>
        /// FeeLibraryType (Object): The fee type This value is the feetype library type object.
        /// Retrieves a component of type <see cref="Welririx.CDR.IFeeType"/>.
        /// </summary>
        /// <value>
        /// Returns an object which implements <see cref="Welririx.CDR.IFeeType"/>.
        /// </value>
        /// <seealso cref="Welririx.CDR.IFeeType"/>
        /// <remarks>
        /// <para>This code generated method is provided as the standard accessor 
        /// The object that is returned by this method IS NOT a deep copy. Manipulation of the returned
        /// object will also effect the data retained by this component</para>
        /// <para>The fee type This value is the feetype library type object.</para>
        /// </remarks>
        public virtual Welririx.CDR.IFeeType FeeLibraryType {
            get {
                if (CanAutoLoad("FEETYPEKEY")) LoadByKey();

                Result r = null;
                IComponent result = null;
                if (_feeTypeBaseData.FEETYPEKEY == NullDefault.IntDefault) {
                    _feeTypeBaseData.FEETYPEKEY = 1;
                    _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                }
                r = GetChild("Welririx.CDR.FeeType", "FeeLibraryType", ref result, true);

                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((Welririx.CDR.IFeeTypeBase)(Welririx.CDR.IFeeType)result).FeeTypeKey = _feeTypeBaseData.FEETYPEKEY;
                } else if (result != null) {
                    _feeTypeBaseData.FEETYPEKEY = ((Welririx.CDR.IFeeTypeBase)(Welririx.CDR.IFeeType)result).FeeTypeKey;
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }

                return (Welririx.CDR.IFeeType)result;
            }

            set {
                if (CanAutoLoad("FEETYPEKEY")) LoadByKey();
                bool propChanged = false;

                if (((value == null) && (_feeTypeBaseData.FEETYPEKEY != NullDefault.IntDefault))
                    || ((value != null) && (_feeTypeBaseData.FEETYPEKEY != ((Welririx.CDR.IFeeTypeBase)value).FeeTypeKey))) {
                    _feeTypeBaseData.SetDirty("FEETYPEKEY");
                    propChanged = true;
                    // SupressReadOnly SetValid
                    this.IsValid = false;

                    if (Component.IsEmptyValue(value)) {
                        // SupressReadOnly Set Required ID
                        this.FeeTypeKey = NullDefault.IntDefault;
                    }
                }

                if ((value == null) || (((Welririx.CDR.IFeeTypeBase)value).FeeTypeKey == 0)) {
                    RemoveChild("Welririx.CDR.FeeType", "FeeLibraryType");
                    _feeTypeBaseData.FEETYPEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.FeeType", "FeeLibraryType", value);
                    _feeTypeBaseData.FEETYPEKEY = ((Welririx.CDR.IFeeTypeBase)value).FeeTypeKey;
                }

                _feeTypeBaseData.SetNotNull("FEETYPEKEY");

                if (propChanged) {
                    InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                }
            }
        }


        /// <summary>
        /// FeeLibraryTypeUsedFromDate (DateTime): The start date of entering this fee type. If system date is less than this date, 
        /// then no fee can be entered.
        /// </summary>
        /// <value>
        /// Returns an object of type DateTime 
        /// </value>
        /// <seealso cref="DateTime"/>
        /// <remarks>
        /// <para>This code generated method is the standard accessor for 
        /// <see cref="DateTime"/> data.</para>
        /// <para>The start date of entering this fee type. If system date is less than this date,  then no fee can be entered.</para>
        /// </remarks>
        public virtual DateTime FeeLibraryTypeUsedFromDate {
            get {
                if (CanAutoLoad("FEELIBTYPEUSEFROMDT")) LoadByKey(); 
                return _feeTypeBaseData.FEELIBTYPEUSEFROMDT;
            }
            set {
                if (CanAutoLoad("FEELIBTYPEUSEFROMDT")) LoadByKey();
                bool propChanged = false;
                // if we are dirty or if the value we are being set to is different
                if (_feeTypeBaseData.FEELIBTYPEUSEFROMDT != value) {
                    _feeTypeBaseData.SetDirty("FEELIBTYPEUSEFROMDT");
                    propChanged = true;
                }
                // turn off null flag if the value is not empty
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _feeTypeBaseData.SetNull("FEELIBTYPEUSEFROMDT");
                    _feeTypeBaseData.FEELIBTYPEUSEFROMDT =(DateTime)NullDefault.DateTimeDefault;
                } else {
                    _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEFROMDT");
                    _feeTypeBaseData.FEELIBTYPEUSEFROMDT = value;
                }
			
                // raise event for property changed
                if (propChanged) {
                    InternalOnPropertyChanged("FEELIBTYPEUSEFROMDT", _feeTypeBaseData.FEELIBTYPEUSEFROMDT);
                }
            }
        }


        /// <summary>
        /// FeeLibraryTypeUsedToDate (DateTime): The date that finishes fee type being entered. If system date is greater than 
        /// this date or same, then the fee type will not be available for use.
        /// </summary>
        /// <value>
        /// Returns an object of type DateTime 
        /// </value>
        /// <seealso cref="DateTime"/>
        /// <remarks>
        /// <para>This code generated method is the standard accessor for 
        /// <see cref="DateTime"/> data.</para>
        /// <para>The date that finishes fee type being entered. If system date is greater than  this date or same, then the fee type will not be available for use.</para>
        /// </remarks>
        public virtual DateTime FeeLibraryTypeUsedToDate {
            get {
                if (CanAutoLoad("FEELIBTYPEUSETODT")) LoadByKey(); 
                return _feeTypeBaseData.FEELIBTYPEUSETODT;
            }
            set {
                if (CanAutoLoad("FEELIBTYPEUSETODT")) LoadByKey();
                bool propChanged = false;
                // if we are dirty or if the value we are being set to is different
                if (_feeTypeBaseData.FEELIBTYPEUSETODT != value) {
                    _feeTypeBaseData.SetDirty("FEELIBTYPEUSETODT");
                    propChanged = true;
                }
                // turn off null flag if the value is not empty
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _feeTypeBaseData.SetNull("FEELIBTYPEUSETODT");
                    _feeTypeBaseData.FEELIBTYPEUSETODT =(DateTime)NullDefault.DateTimeDefault;
                } else {
                    _feeTypeBaseData.SetNotNull("FEELIBTYPEUSETODT");
                    _feeTypeBaseData.FEELIBTYPEUSETODT = value;
                }
			
                // raise event for property changed
                if (propChanged) {
                    InternalOnPropertyChanged("FEELIBTYPEUSETODT", _feeTypeBaseData.FEELIBTYPEUSETODT);
                }
            }
        }


        /// <summary>
        /// FeeTypeKey (int): The fee type key primary key, generated using the CDR.PACK generate key function.
        /// </summary>
        /// <value>
        /// Returns an object of type int 
        /// </value>
        /// <seealso cref="int"/>
        /// <remarks>
        /// <para>This code generated method is the standard accessor for 
        /// <see cref="int"/> data.</para>
        /// <para>The fee type key primary key, generated using the CDR.PACK generate key function.</para>
        /// </remarks>
        public virtual int FeeTypeKey {
            get { 
                return _feeTypeBaseData.APPROJFEETYPEKEY;
            }
            set {
                bool propChanged = false;
                bool notifyParent = false;
                // if we are dirty or if the value we are being set to is different
                if (_feeTypeBaseData.APPROJFEETYPEKEY != value) {
                    _feeTypeBaseData.SetDirty("APPROJFEETYPEKEY");
                    propChanged = true;
                    // SupressReadOnly SetValid
                    this.IsValid = false;
                    // SupressReadOnly get 
                    this.IsLoaded=false;
                    notifyParent = true;
                }
                // turn off null flag if the value is not empty
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _feeTypeBaseData.SetNull("APPROJFEETYPEKEY");
                    _feeTypeBaseData.APPROJFEETYPEKEY =(int)NullDefault.IntDefault;
                } else {
                    _feeTypeBaseData.SetNotNull("APPROJFEETYPEKEY");
                    _feeTypeBaseData.APPROJFEETYPEKEY = value;
                }
			
                if (notifyParent) {
                    NotifyParent();
                }
                // raise event for property changed
                if (propChanged) {
                    InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeTypeBaseData.APPROJFEETYPEKEY);
                }
            }
        }


        /// <summary>
        /// InspectionTypes (Collection:FeeInspectionTypeLink): This holds a collection of the Inspection Types which must be reviewed before this fee type can be assessed. 
        /// This collection derives its foreign key by this component's required ID columns. It shared its 
        /// primary key with this component.
        /// </summary>
        /// <value>
        /// Retrieves a component of type <see cref="IFeeInspectionTypeLinkCollection"/>.
        /// </value>
        /// <seealso cref="IFeeInspectionTypeLinkCollection"/>
        /// <remarks>
        /// This code generated method is provided as the standard accessor for a preloaded 
        /// collection. The returned object is dependent upon the page in which this FeeType is contained.
        /// If the FeeType exists on several pages, several returned objects are dependent on the page they were in.
        /// </remarks>
        public virtual IFeeInspectionTypeLinkCollection InspectionTypes {
            get {
                IComponent child;
                Result r = GetChild("Welririx.CDR.Project.FeeInspectionTypeLinkCollection", "InspectionTypes", out child);
                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((IFeeInspectionTypeLinkCollectionBase)(IFeeInspectionTypeLinkCollection)child).FeeType = _feeTypeBaseData.APPROJFEETYPEKEY;
                }
			
                return (IFeeInspectionTypeLinkCollection)child;
            }
        }


        /// <summary>
        /// IsInternalOnly (bool): Controls when an Fee Type can be used to create Fees. If 'Y' then the Fee Type can only be used 
        /// from a process that is currently in a 'grace' periodpre-application or post-applicationand by the internal client. If 'N' then 
        /// the Fee Type can be used accordingly in both a grace and non-grace period (pre-application or post-application) and by 
        /// the internal and external client.
        /// </summary>
        /// <value>
        /// Returns an object of type bool 
        /// </value>
        /// <seealso cref="bool"/>
        /// <remarks>
        /// <para>This code generated method is the standard accessor for 
        /// <see cref="bool"/> data.</para>
        /// <para>Controls when an Fee Type can be used to create Fees. If 'Y' then the Fee Type can only be used  from a process that is currently in a 'grace' periodpre-application or post-application and by the internal client. If 'N' then  the Fee Type can be used accordingly in both a grace and non-grace period (pre-application or post-application) and by  the internal and external client.</para>
        /// </remarks>
        public virtual bool IsInternalOnly {
            get {
                if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey(); 
                return _feeTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set {
                if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();
                bool propChanged = false;
                // if we are dirty or if the value we are being set to is different
                if (_feeTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N")) {
                    _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    propChanged = true;
                }
                // turn off null flag if the value is not empty
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _feeTypeBaseData.INTERNALONLYFLAG = "N";
                } else {
                    _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _feeTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
                }
			
                // raise event for property changed
                if (propChanged) {
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
                }
            }
        }


        /// <summary>
        /// PayFeeMilestone (Object): The milestone process state of the milestone in an application that the application will move to 
        /// when a fee is paid.
        /// Retrieves a component of type <see cref="IApplicationProcessState"/>.
        /// </summary>
        /// <value>
        /// Returns an object which implements <see cref="IApplicationProcessState"/>.
        /// </value>
        /// <seealso cref="IApplicationProcessState"/>
        /// <remarks>
        /// <para>This code generated method is provided as the standard accessor 
        /// The object that is returned by this method IS NOT a deep copy. Manipulation of the returned
        /// object will also effect the data retained by this component</para>
        /// <para>The milestone process state of the milestone in an application that the application will move to  when a fee is paid.</para>
        /// </remarks>
        public virtual IApplicationProcessState PayFeeMilestone {
            get {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY")) LoadByKey();

                Result r = null;
                IComponent result = null;
                if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY == NullDefault.IntDefault) {
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
                    _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                }
                r = GetChild("Welririx.CDR.Project.ApplicationProcessState", "PayFeeMilestone", ref result, true);

                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((IApplicationProcessStateBase)(IApplicationProcessState)result).ProcessStateKey = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                } else if (result != null) {
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((IApplicationProcessStateBase)(IApplicationProcessState)result).ProcessStateKey;
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);

                }

                return (IApplicationProcessState)result;
            }

            set {
                if (CanAutoLoad("PAYFEEPROCESSSTATEKEY")) LoadByKey();
                bool propChanged = false;

                if (((value == null) && (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != NullDefault.IntDefault))
                    || ((value != null) && (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))) {
                    _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                    propChanged = true;
                }

                if ((value == null) || (((IApplicationProcessStateBase)value).ProcessStateKey == 0)) {
                    RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "PayFeeMilestone");
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
                } else {
                    SetChild("Welririx.CDR.Project.ApplicationProcessState", "PayFeeMilestone", value);
                    _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
                }

                _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");

                if (propChanged) {
                    InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }
            }
        }


        /// <summary>
        /// ReviewTypes (Collection:FeeReviewTypeLink): This holds a collection of the Review Types which must be reviewed before this fee type can be assessed. 
        /// This collection derives its foreign key by this component's required ID columns. It shared its 
        /// primary key with this component.
        /// </summary>
        /// <value>
        /// Retrieves a component of type <see cref="IFeeReviewTypeLinkCollection"/>.
        /// </value>
        /// <seealso cref="IFeeReviewTypeLinkCollection"/>
        /// <remarks>
        /// This code generated method is provided as the standard accessor for a preloaded 
        /// collection. The returned object is dependent upon the page in which this FeeType is contained.
        /// If the FeeType exists on several pages, several returned objects are dependent on the page they were in.
        /// </remarks>
        public virtual IFeeReviewTypeLinkCollection ReviewTypes {
            get {
                IComponent child;
                Result r = GetChild("Welririx.CDR.Project.FeeReviewTypeLinkCollection", "ReviewTypes", out child);
                if (r[0].Code == DBResult.SUCCESS_NO_ROWS_AFFECTED) {
                    ((IFeeReviewTypeLinkCollectionBase)(IFeeReviewTypeLinkCollection)child).FeeType = _feeTypeBaseData.APPROJFEETYPEKEY;
                }
			
                return (IFeeReviewTypeLinkCollection)child;
            }
        }

        /// <summary>
        /// SystemLicense
        /// </summary>
        /// <value>
        /// Returns the overriden string from the Welririx.Core.Business.Component 
        /// </value>
        /// <seealso cref="Welririx.Core.Business.Component.SystemLicense"/>
        public override string SystemLicense {
			 get { return "CDR Project"; }
        }

        #endregion

        #region non-attribute methods
        /// <summary>
        /// UnderlyingDataStore
        /// </summary> 
        /// <value>
        /// Returns the overriden IComponentData <see cref="Welririx.Core.Business.Component.UnderlyingDataStore"/> 
        /// </value>
        /// <seealso cref="Welririx.Core.Business.IComponentData"/>
        /// <seealso cref="Welririx.Core.Business.Component.UnderlyingDataStore"/>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DevelopmentOnly)]
        public override IComponentData UnderlyingDataStore { 
			  get { return _feeTypeBaseData; } 
        }


        /// <summary>
        /// Used to verify that all of the required relationships exist
        /// </summary> 
        /// <returns>
        /// a Result containing the result of this method
        /// </returns>
        /// <seealso cref="Welririx.Core.Result"/>
        /// <seealso cref="Welririx.Core.Business.Component.CheckAllRequired"/>
        protected override Result CheckAllRequired() {
            Result r = Result.Success;
            Result childResult = Result.Success;

            r = base.CheckAllRequired();
				if (ApplicationType != null) {
					childResult = ((IComponent)ApplicationType).CheckRequiredIDs();
				}
				if (ApplicationType.IsNullRec || IsNull("APPROJDEFNKEY") || !childResult.IsSuccess) { 
					r = r.Add(childResult);
					r = r.Add(new Result(3857002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationType", "FeeType" })));
				}
				if (FeeLibraryType != null) {
					childResult = ((IComponent)FeeLibraryType).CheckRequiredIDs();
				}
				if (FeeLibraryType.IsNullRec || IsNull("FEETYPEKEY") || !childResult.IsSuccess) { 
					r = r.Add(childResult);
					r = r.Add(new Result(3857006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FeeLibraryType", "FeeType" })));
				}
				//Is a not null primary key and the key is null and the status is not work in progress.
				if ((IsNull("APPROJFEETYPEKEY")) && (ComponentStatus != ComponentProcessStatus.WIP)) {
					r = r.Add(new Result(3857004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FeeTypeKey", "FeeType" })));
				}
				
            return r;
        }

        /// <summary>
        /// Used to verify that all of this component's children exist in the database, and that they are effective.
        /// </summary> 
        /// <returns>
        /// a Result containing the result of this method
        /// </returns>
        /// <seealso cref="Welririx.Core.Result"/>
        /// <seealso cref="Welririx.Core.Business.Component.CheckChildrenInDatabase"/>
        protected override Result CheckChildrenInDatabase() {
            Result r = Result.Success;
            Result childResult = Result.Success;
			
            r = base.CheckChildrenInDatabase();
            // check the child in the database only if it was set during this transaction.
				if (AdditionalDepositMilestone != null) {
					childResult = ((IComponent)AdditionalDepositMilestone).CheckInDatabase();
					if (!childResult.IsSuccess) {
						r = r.Add(new Result(3857001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AdditionalDepositMilestone" })));
						r = r.Add(childResult);
					} else if (IsDirty("ADDDEPPROCESSSTATEKEY") && (!AdditionalDepositMilestone.IsEffective) && (((IReadOnlyComponent)AdditionalDepositMilestone).IsLoaded)) {
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AdditionalDepositMilestone" })));
					} else { 
						AdditionalDepositMilestone = AdditionalDepositMilestone;
					}
				}
				if (AddOnConditionFormula != null) {
					childResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
					if (!childResult.IsSuccess) {
						r = r.Add(new Result(3857000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" })));
						r = r.Add(childResult);
					} else if (IsDirty("ADDCONDFRMLA") && (!AddOnConditionFormula.IsEffective) && (((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)) {
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnConditionFormula" })));
					} else { 
						AddOnConditionFormula = AddOnConditionFormula;
					}
				}
				if (AddOnProcessState != null) {
					childResult = ((IComponent)AddOnProcessState).CheckInDatabase();
					if (!childResult.IsSuccess) {
						r = r.Add(new Result(3857005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnProcessState" })));
						r = r.Add(childResult);
					} else if (IsDirty("APPROJPROCESSSTATEKEY") && (!AddOnProcessState.IsEffective) && (((IReadOnlyComponent)AddOnProcessState).IsLoaded)) {
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnProcessState" })));
					} else { 
						AddOnProcessState = AddOnProcessState;
					}
				}
				if (ApplicationType != null) {
					childResult = ((IComponent)ApplicationType).CheckInDatabase();
					if (!childResult.IsSuccess) {
						r = r.Add(new Result(3857003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
						r = r.Add(childResult);
					} else if (IsDirty("APPROJDEFNKEY") && (!ApplicationType.IsEffective) && (((IReadOnlyComponent)ApplicationType).IsLoaded)) {
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
					} else { 
						ApplicationType = ApplicationType;
					}
				}
				if (FeeLibraryType != null) {
					childResult = ((IComponent)FeeLibraryType).CheckInDatabase();
					if (!childResult.IsSuccess) {
						r = r.Add(new Result(3857007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FeeLibraryType" })));
						r = r.Add(childResult);
					} else if (IsDirty("FEETYPEKEY") && (!FeeLibraryType.IsEffective) && (((IReadOnlyComponent)FeeLibraryType).IsLoaded)) {
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FeeLibraryType" })));
					} else { 
						FeeLibraryType = FeeLibraryType;
					}
				}
				if (PayFeeMilestone != null) {
					childResult = ((IComponent)PayFeeMilestone).CheckInDatabase();
					if (!childResult.IsSuccess) {
						r = r.Add(new Result(3857008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PayFeeMilestone" })));
						r = r.Add(childResult);
					} else if (IsDirty("PAYFEEPROCESSSTATEKEY") && (!PayFeeMilestone.IsEffective) && (((IReadOnlyComponent)PayFeeMilestone).IsLoaded)) {
						r = r.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "PayFeeMilestone" })));
					} else { 
						PayFeeMilestone = PayFeeMilestone;
					}
				}
			
            return r;
        }

        /// <summary>
        /// Allows named access to the data members of this component.
        /// </summary>
        /// <param name="name">
        /// The name of the attributes to retrieve the value from.
        /// </param>
        /// <returns>
        /// An object that contains the data for the named parameter.
        /// </returns>
        public override object GetDataValue(string name) {
            object result = null;
            switch (name.ToUpper()) {
                case "ADDBY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.ADDBY;
                    break;
                }
                case "ADDCONDFRMLA": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.ADDCONDFRMLA;
                    break;
                }
                case "ADDDEPPROCESSSTATEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
                    break;
                }
                case "ADDDTTM": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.ADDDTTM;
                    break;
                }
                case "APPROJDEFNKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.APPROJDEFNKEY;
                    break;
                }
                case "APPROJFEETYPEKEY": {
                    result = _feeTypeBaseData.APPROJFEETYPEKEY;
                    break;
                }
                case "APPROJPROCESSSTATEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.APPROJPROCESSSTATEKEY;
                    break;
                }
                case "FEELIBTYPEUSEFROMDT": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.FEELIBTYPEUSEFROMDT;
                    break;
                }
                case "FEELIBTYPEUSETODT": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.FEELIBTYPEUSETODT;
                    break;
                }
                case "FEETYPEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.FEETYPEKEY;
                    break;
                }
                case "INTERNALONLYFLAG": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.INTERNALONLYFLAG;
                    break;
                }
                case "MODBY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.MODBY;
                    break;
                }
                case "MODDTTM": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.MODDTTM;
                    break;
                }
                case "PAYFEEPROCESSSTATEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    result = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
                    break;
                }
                default: {
                    result = base.GetDataValue(name);
                    break;
                }
            }
            return result;
       }

        /// <summary>
        /// Retrieves DB Relationships for all tables in this component and puts them in oFKRelationships
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
					Result r = Result.Success;
					if (!oFKRelationships.ContainsKey("FK_PROJFEETYPE_ADDDEPPROCSTATE1")) {
						CRelation oRel1 = new CRelation();
						oRel1.Name ="FK_PROJFEETYPE_ADDDEPPROCSTATE";
						oRel1.FromProdFamAndTable = "CDR.Project.PROJFEETYPE";
						oRel1.FromKey = "ADDDEPPROCESSSTATEKEY";
						oRel1.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
						oRel1.ToKey = "APPROJPROCESSSTATEKEY";
						oRel1.CommonID = "FeeTypes";	
						oFKRelationships.Add("FK_PROJFEETYPE_ADDDEPPROCSTATE1", oRel1);
					}
					if (!oFKRelationships.ContainsKey("FK_PROJFEETYPE_ADDCONDFRMLA1")) {
						CRelation oRel1 = new CRelation();
						oRel1.Name ="FK_PROJFEETYPE_ADDCONDFRMLA";
						oRel1.FromProdFamAndTable = "CDR.Project.PROJFEETYPE";
						oRel1.FromKey = "ADDCONDFRMLA";
						oRel1.ToProdFamAndTable = "Core.EVENTHANDLER";
						oRel1.ToKey = "HANDLERKEY";
						oRel1.CommonID = "FeeTypes";	
						oFKRelationships.Add("FK_PROJFEETYPE_ADDCONDFRMLA1", oRel1);
					}
					if (!oFKRelationships.ContainsKey("FK_PROJFEETYPE_PROCESSSTATEKEY1")) {
						CRelation oRel1 = new CRelation();
						oRel1.Name ="FK_PROJFEETYPE_PROCESSSTATEKEY";
						oRel1.FromProdFamAndTable = "CDR.Project.PROJFEETYPE";
						oRel1.FromKey = "APPROJPROCESSSTATEKEY";
						oRel1.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
						oRel1.ToKey = "APPROJPROCESSSTATEKEY";
						oRel1.CommonID = "FeeTypes";	
						oFKRelationships.Add("FK_PROJFEETYPE_PROCESSSTATEKEY1", oRel1);
					}
					if (!oFKRelationships.ContainsKey("FK_PROJFEETYPE_APPROJDEFNKEY1")) {
						CRelation oRel1 = new CRelation();
						oRel1.Name ="FK_PROJFEETYPE_APPROJDEFNKEY";
						oRel1.FromProdFamAndTable = "CDR.Project.PROJFEETYPE";
						oRel1.FromKey = "APPROJDEFNKEY";
						oRel1.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
						oRel1.ToKey = "APPROJDEFNKEY";
						oRel1.CommonID = "FeeTypes";	
						oFKRelationships.Add("FK_PROJFEETYPE_APPROJDEFNKEY1", oRel1);
					}
					if (!oFKRelationships.ContainsKey("FK_PROJFEETYPE_FEELIBTYPEKEY1")) {
						CRelation oRel1 = new CRelation();
						oRel1.Name ="FK_PROJFEETYPE_FEELIBTYPEKEY";
						oRel1.FromProdFamAndTable = "CDR.Project.PROJFEETYPE";
						oRel1.FromKey = "FEETYPEKEY";
						oRel1.ToProdFamAndTable = "CDR.FEETYPE";
						oRel1.ToKey = "FEETYPEKEY";
						oRel1.CommonID = "ProjectFeeTypes";	
						oFKRelationships.Add("FK_PROJFEETYPE_FEELIBTYPEKEY1", oRel1);
					}
					if (!oFKRelationships.ContainsKey("FK_PROJFEETYPE_PAYFEEPROCSTATE1")) {
						CRelation oRel1 = new CRelation();
						oRel1.Name ="FK_PROJFEETYPE_PAYFEEPROCSTATE";
						oRel1.FromProdFamAndTable = "CDR.Project.PROJFEETYPE";
						oRel1.FromKey = "PAYFEEPROCESSSTATEKEY";
						oRel1.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
						oRel1.ToKey = "APPROJPROCESSSTATEKEY";
						oRel1.CommonID = "FeeTypes";	
						oFKRelationships.Add("FK_PROJFEETYPE_PAYFEEPROCSTATE1", oRel1);
					}
					return r;
        }
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// This is the database schema for the component.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        //
                        // PROJFEETYPE
                        //
                        oTable = new SchemaTable();
                        oTable.Name="PROJFEETYPE";
                        oTable.Owner="CDR_Project";
                        oTable.CommonID="FeeType";
                        oTable.ProductFamily="CDR.Project";
                        oTable.HasNullRec=true;
                        oTable.Moniker="Welririx.CDR.Project.FeeType";
                        oTable.TableType=TableType.Type;
                        
                        SchemaColumn oColumn_ADDBY = new SchemaColumn();
                        oColumn_ADDBY.Name="ADDBY";
                        oColumn_ADDBY.CommonID="AddedBy";
                        oColumn_ADDBY.DataType="V";
                        oColumn_ADDBY.ParentObject = oTable;
                        oColumn_ADDBY.Length=30;
                        oColumn_ADDBY.UseSearchOrder=0;
                        oColumn_ADDBY.ShowSearchOrder=0;
                        oColumn_ADDBY.DefaultValue="";
                        oColumn_ADDBY.HasCheckConstraint=false;
                        oTable.Columns.Add("ADDBY", oColumn_ADDBY);
                        
                        SchemaColumn oColumn_ADDDTTM = new SchemaColumn();
                        oColumn_ADDDTTM.Name="ADDDTTM";
                        oColumn_ADDDTTM.CommonID="AddedDateTime";
                        oColumn_ADDDTTM.DataType="T";
                        oColumn_ADDDTTM.ParentObject = oTable;
                        oColumn_ADDDTTM.Length=0x00;
                        oColumn_ADDDTTM.UseSearchOrder=0;
                        oColumn_ADDDTTM.ShowSearchOrder=0;
                        oColumn_ADDDTTM.DefaultValue="GETDATE()";
                        oColumn_ADDDTTM.HasCheckConstraint=false;
                        oTable.Columns.Add("ADDDTTM", oColumn_ADDDTTM);
                        
                        SchemaColumn oColumn_ADDDEPPROCESSSTATEKEY = new SchemaColumn();
                        oColumn_ADDDEPPROCESSSTATEKEY.Name="ADDDEPPROCESSSTATEKEY";
                        oColumn_ADDDEPPROCESSSTATEKEY.CommonID="AdditionalDepositMilestone";
                        oColumn_ADDDEPPROCESSSTATEKEY.DataType="I";
                        oColumn_ADDDEPPROCESSSTATEKEY.ParentObject = oTable;
                        oColumn_ADDDEPPROCESSSTATEKEY.Length=0x00;
                        oColumn_ADDDEPPROCESSSTATEKEY.UseSearchOrder=0;
                        oColumn_ADDDEPPROCESSSTATEKEY.ShowSearchOrder=0;
                        oColumn_ADDDEPPROCESSSTATEKEY.DefaultValue="1";
                        oColumn_ADDDEPPROCESSSTATEKEY.HasCheckConstraint=false;
                        oColumn_ADDDEPPROCESSSTATEKEY.FKey="CDR.Project.PROJPROCESSSTATE";
                        oColumn_ADDDEPPROCESSSTATEKEY.FKeyAsCommonID="CDR.Project.ApplicationProcessState";
                        oColumn_ADDDEPPROCESSSTATEKEY.FKeyColName="APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("ADDDEPPROCESSSTATEKEY", oColumn_ADDDEPPROCESSSTATEKEY);
                        
                        SchemaColumn oColumn_ADDCONDFRMLA = new SchemaColumn();
                        oColumn_ADDCONDFRMLA.Name="ADDCONDFRMLA";
                        oColumn_ADDCONDFRMLA.CommonID="AddOnConditionFormula";
                        oColumn_ADDCONDFRMLA.DataType="I";
                        oColumn_ADDCONDFRMLA.ParentObject = oTable;
                        oColumn_ADDCONDFRMLA.Length=0x00;
                        oColumn_ADDCONDFRMLA.UseSearchOrder=0;
                        oColumn_ADDCONDFRMLA.ShowSearchOrder=0;
                        oColumn_ADDCONDFRMLA.DefaultValue="1";
                        oColumn_ADDCONDFRMLA.HasCheckConstraint=false;
                        oColumn_ADDCONDFRMLA.FKey="Core.EVENTHANDLER";
                        oColumn_ADDCONDFRMLA.FKeyAsCommonID="Core.EventHandler";
                        oColumn_ADDCONDFRMLA.FKeyColName="HANDLERKEY";
                        oTable.Columns.Add("ADDCONDFRMLA", oColumn_ADDCONDFRMLA);
                        
                        SchemaColumn oColumn_APPROJPROCESSSTATEKEY = new SchemaColumn();
                        oColumn_APPROJPROCESSSTATEKEY.Name="APPROJPROCESSSTATEKEY";
                        oColumn_APPROJPROCESSSTATEKEY.CommonID="AddOnProcessState";
                        oColumn_APPROJPROCESSSTATEKEY.DataType="I";
                        oColumn_APPROJPROCESSSTATEKEY.ParentObject = oTable;
                        oColumn_APPROJPROCESSSTATEKEY.Length=0x00;
                        oColumn_APPROJPROCESSSTATEKEY.UseSearchOrder=0;
                        oColumn_APPROJPROCESSSTATEKEY.ShowSearchOrder=0;
                        oColumn_APPROJPROCESSSTATEKEY.DefaultValue="1";
                        oColumn_APPROJPROCESSSTATEKEY.HasCheckConstraint=false;
                        oColumn_APPROJPROCESSSTATEKEY.FKey="CDR.Project.PROJPROCESSSTATE";
                        oColumn_APPROJPROCESSSTATEKEY.FKeyAsCommonID="CDR.Project.ApplicationProcessState";
                        oColumn_APPROJPROCESSSTATEKEY.FKeyColName="APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("APPROJPROCESSSTATEKEY", oColumn_APPROJPROCESSSTATEKEY);
                        
                        SchemaColumn oColumn_APPROJDEFNKEY = new SchemaColumn();
                        oColumn_APPROJDEFNKEY.Name="APPROJDEFNKEY";
                        oColumn_APPROJDEFNKEY.CommonID="ApplicationType";
                        oColumn_APPROJDEFNKEY.DataType="I";
                        oColumn_APPROJDEFNKEY.ParentObject = oTable;
                        oColumn_APPROJDEFNKEY.Length=0x00;
                        oColumn_APPROJDEFNKEY.UseSearchOrder=0;
                        oColumn_APPROJDEFNKEY.ShowSearchOrder=0;
                        oColumn_APPROJDEFNKEY.DefaultValue="1";
                        oColumn_APPROJDEFNKEY.HasCheckConstraint=false;
                        oColumn_APPROJDEFNKEY.FKey="CDR.Project.PROJAPPLTYPE";
                        oColumn_APPROJDEFNKEY.FKeyAsCommonID="CDR.Project.ApplicationType";
                        oColumn_APPROJDEFNKEY.FKeyColName="APPROJDEFNKEY";
                        oColumn_APPROJDEFNKEY.Key="UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplicationType");
                        oTable.Columns.Add("APPROJDEFNKEY", oColumn_APPROJDEFNKEY);
                        
                        SchemaColumn oColumn_FEETYPEKEY = new SchemaColumn();
                        oColumn_FEETYPEKEY.Name="FEETYPEKEY";
                        oColumn_FEETYPEKEY.CommonID="FeeLibraryType";
                        oColumn_FEETYPEKEY.DataType="I";
                        oColumn_FEETYPEKEY.ParentObject = oTable;
                        oColumn_FEETYPEKEY.Length=0x00;
                        oColumn_FEETYPEKEY.UseSearchOrder=0;
                        oColumn_FEETYPEKEY.ShowSearchOrder=0;
                        oColumn_FEETYPEKEY.DefaultValue="1";
                        oColumn_FEETYPEKEY.HasCheckConstraint=false;
                        oColumn_FEETYPEKEY.FKey="CDR.FEETYPE";
                        oColumn_FEETYPEKEY.FKeyAsCommonID="CDR.FeeType";
                        oColumn_FEETYPEKEY.FKeyColName="FEETYPEKEY";
                        oColumn_FEETYPEKEY.Key="UNIQUE";
                        oTable.UniqueConstraintColl.Add("FeeLibraryType");
                        oTable.Columns.Add("FEETYPEKEY", oColumn_FEETYPEKEY);
                        
                        SchemaColumn oColumn_FEELIBTYPEUSEFROMDT = new SchemaColumn();
                        oColumn_FEELIBTYPEUSEFROMDT.Name="FEELIBTYPEUSEFROMDT";
                        oColumn_FEELIBTYPEUSEFROMDT.CommonID="FeeLibraryTypeUsedFromDate";
                        oColumn_FEELIBTYPEUSEFROMDT.DataType="T";
                        oColumn_FEELIBTYPEUSEFROMDT.ParentObject = oTable;
                        oColumn_FEELIBTYPEUSEFROMDT.Length=0x00;
                        oColumn_FEELIBTYPEUSEFROMDT.UseSearchOrder=0;
                        oColumn_FEELIBTYPEUSEFROMDT.ShowSearchOrder=0;
                        oColumn_FEELIBTYPEUSEFROMDT.DefaultValue="";
                        oColumn_FEELIBTYPEUSEFROMDT.HasCheckConstraint=false;
                        oTable.Columns.Add("FEELIBTYPEUSEFROMDT", oColumn_FEELIBTYPEUSEFROMDT);
                        
                        SchemaColumn oColumn_FEELIBTYPEUSETODT = new SchemaColumn();
                        oColumn_FEELIBTYPEUSETODT.Name="FEELIBTYPEUSETODT";
                        oColumn_FEELIBTYPEUSETODT.CommonID="FeeLibraryTypeUsedToDate";
                        oColumn_FEELIBTYPEUSETODT.DataType="T";
                        oColumn_FEELIBTYPEUSETODT.ParentObject = oTable;
                        oColumn_FEELIBTYPEUSETODT.Length=0x00;
                        oColumn_FEELIBTYPEUSETODT.UseSearchOrder=0;
                        oColumn_FEELIBTYPEUSETODT.ShowSearchOrder=0;
                        oColumn_FEELIBTYPEUSETODT.DefaultValue="";
                        oColumn_FEELIBTYPEUSETODT.HasCheckConstraint=false;
                        oTable.Columns.Add("FEELIBTYPEUSETODT", oColumn_FEELIBTYPEUSETODT);
                        
                        SchemaColumn oColumn_APPROJFEETYPEKEY = new SchemaColumn();
                        oColumn_APPROJFEETYPEKEY.Name="APPROJFEETYPEKEY";
                        oColumn_APPROJFEETYPEKEY.CommonID="FeeTypeKey";
                        oColumn_APPROJFEETYPEKEY.DataType="I";
                        oColumn_APPROJFEETYPEKEY.ParentObject = oTable;
                        oColumn_APPROJFEETYPEKEY.Length=0x00;
                        oColumn_APPROJFEETYPEKEY.UseSearchOrder=0;
                        oColumn_APPROJFEETYPEKEY.ShowSearchOrder=0;
                        oColumn_APPROJFEETYPEKEY.DefaultValue="";
                        oColumn_APPROJFEETYPEKEY.HasCheckConstraint=false;
                        oColumn_APPROJFEETYPEKEY.Key="PRIMARY";
                        oColumn_APPROJFEETYPEKEY.RefTable="ZEQ_PROJFEETYPE";
                        oTable.PrimaryKeyColl.Add("APPROJFEETYPEKEY");
                        oTable.Columns.Add("APPROJFEETYPEKEY", oColumn_APPROJFEETYPEKEY);
                        
                        SchemaColumn oColumn_INTERNALONLYFLAG = new SchemaColumn();
                        oColumn_INTERNALONLYFLAG.Name="INTERNALONLYFLAG";
                        oColumn_INTERNALONLYFLAG.CommonID="IsInternalOnly";
                        oColumn_INTERNALONLYFLAG.DataType="V";
                        oColumn_INTERNALONLYFLAG.ParentObject = oTable;
                        oColumn_INTERNALONLYFLAG.Length=1;
                        oColumn_INTERNALONLYFLAG.UseSearchOrder=0;
                        oColumn_INTERNALONLYFLAG.ShowSearchOrder=0;
                        oColumn_INTERNALONLYFLAG.DefaultValue="";
                        oColumn_INTERNALONLYFLAG.HasCheckConstraint=true;
                        oTable.Columns.Add("INTERNALONLYFLAG", oColumn_INTERNALONLYFLAG);
                        
                        SchemaColumn oColumn_MODBY = new SchemaColumn();
                        oColumn_MODBY.Name="MODBY";
                        oColumn_MODBY.CommonID="LastModifiedBy";
                        oColumn_MODBY.DataType="V";
                        oColumn_MODBY.ParentObject = oTable;
                        oColumn_MODBY.Length=30;
                        oColumn_MODBY.UseSearchOrder=0;
                        oColumn_MODBY.ShowSearchOrder=0;
                        oColumn_MODBY.DefaultValue="";
                        oColumn_MODBY.HasCheckConstraint=false;
                        oTable.Columns.Add("MODBY", oColumn_MODBY);
                        
                        SchemaColumn oColumn_MODDTTM = new SchemaColumn();
                        oColumn_MODDTTM.Name="MODDTTM";
                        oColumn_MODDTTM.CommonID="LastModifiedDateTime";
                        oColumn_MODDTTM.DataType="T";
                        oColumn_MODDTTM.ParentObject = oTable;
                        oColumn_MODDTTM.Length=0x00;
                        oColumn_MODDTTM.UseSearchOrder=0;
                        oColumn_MODDTTM.ShowSearchOrder=0;
                        oColumn_MODDTTM.DefaultValue="";
                        oColumn_MODDTTM.HasCheckConstraint=false;
                        oTable.Columns.Add("MODDTTM", oColumn_MODDTTM);
                        
                        SchemaColumn oColumn_PAYFEEPROCESSSTATEKEY = new SchemaColumn();
                        oColumn_PAYFEEPROCESSSTATEKEY.Name="PAYFEEPROCESSSTATEKEY";
                        oColumn_PAYFEEPROCESSSTATEKEY.CommonID="PayFeeMilestone";
                        oColumn_PAYFEEPROCESSSTATEKEY.DataType="I";
                        oColumn_PAYFEEPROCESSSTATEKEY.ParentObject = oTable;
                        oColumn_PAYFEEPROCESSSTATEKEY.Length=0x00;
                        oColumn_PAYFEEPROCESSSTATEKEY.UseSearchOrder=0;
                        oColumn_PAYFEEPROCESSSTATEKEY.ShowSearchOrder=0;
                        oColumn_PAYFEEPROCESSSTATEKEY.DefaultValue="1";
                        oColumn_PAYFEEPROCESSSTATEKEY.HasCheckConstraint=false;
                        oColumn_PAYFEEPROCESSSTATEKEY.FKey="CDR.Project.PROJPROCESSSTATE";
                        oColumn_PAYFEEPROCESSSTATEKEY.FKeyAsCommonID="CDR.Project.ApplicationProcessState";
                        oColumn_PAYFEEPROCESSSTATEKEY.FKeyColName="APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("PAYFEEPROCESSSTATEKEY", oColumn_PAYFEEPROCESSSTATEKEY);
                        
                        m_SchemaTable = oTable;
                    }
                }
            }
		        oTable = m_SchemaTable;
		        return result;
        }

        /// <summary>
        /// If the componentname supplied is used in the component, this helper method allows the developer to get the table name that holds 
        /// these children component.
        /// </summary>
        /// <param name="sFKCommonID">
        /// the common id of the collection to retrieve the table name from
        /// </param>
        /// <returns>
        /// The table name from the database of the specified object type
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if (sFKCommonID.CompareTo("InspectionTypes") == 0) {
                    return "CDR.Project.FeeInspectionTypeLink";
            }
            if (sFKCommonID.CompareTo("ReviewTypes") == 0) {
                    return "CDR.Project.FeeReviewTypeLink";
            }
            return null;
        }

        /// <summary>
        /// This helper method retrieves the source table that is associated with this component
        /// </summary>
        /// <seealso cref="Welririx.Core.Data.SchemaTable"/>
        /// <seealso cref="Welririx.Core.Result"/>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        /// <summary>
        /// Allows named access to the data members of this component.
        /// </summary>
        /// <param name="name">
        /// The name of the attributes to modify.
        /// </param>
        /// <param name="value">
        /// The new value that is to be set for the named parameter.
        /// </param>
        /// <returns>
        /// a Result with <c> Success </c> value if data was set; 
        /// <c> Failure </c> value otherwise.
        /// </returns>        
        public override Result SetDataValue(string name, Object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is string) {
                        // if we are dirty or if the value we are being set to is different
                        if ((string)value != _feeTypeBaseData.ADDBY) {
                            _feeTypeBaseData.SetDirty("ADDBY");
                            _feeTypeBaseData.ADDBY =(string)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDBY");
                        } else {
                            _feeTypeBaseData.SetNotNull("ADDBY");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("ADDBY", _feeTypeBaseData.ADDBY);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "ADDCONDFRMLA": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.ADDCONDFRMLA) {
                            _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _feeTypeBaseData.ADDCONDFRMLA =(int)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                        } else {
                            _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "ADDDEPPROCESSSTATEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY) {
                            _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                            _feeTypeBaseData.ADDDEPPROCESSSTATEKEY =(int)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                        } else {
                            _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "ADDDTTM": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is DateTime) {
                        // if we are dirty or if the value we are being set to is different
                        if ((DateTime)value != _feeTypeBaseData.ADDDTTM) {
                            _feeTypeBaseData.SetDirty("ADDDTTM");
                            _feeTypeBaseData.ADDDTTM =(DateTime)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("ADDDTTM");
                        } else {
                            _feeTypeBaseData.SetNotNull("ADDDTTM");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("ADDDTTM", _feeTypeBaseData.ADDDTTM);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "APPROJDEFNKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.APPROJDEFNKEY) {
                            _feeTypeBaseData.SetDirty("APPROJDEFNKEY");
                            propChanged = true;
                            // SupressReadOnly SetValid
                            this.IsValid = false;
                            _feeTypeBaseData.APPROJDEFNKEY =(int)value;
                            InternalOnPropertyChanged("APPROJDEFNKEY", _feeTypeBaseData.APPROJDEFNKEY);
                            if (Component.IsEmptyValue(value)) {
                                // SupressReadOnly Set Required ID
                                this.SetDataValue("APPROJFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("APPROJDEFNKEY");
                        } else {
                            _feeTypeBaseData.SetNotNull("APPROJDEFNKEY");
                        }
			
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "APPROJFEETYPEKEY": {
                    bool propChanged = false;
                    bool notifyParent = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.APPROJFEETYPEKEY) {
                            _feeTypeBaseData.SetDirty("APPROJFEETYPEKEY");
                            propChanged = true;
                            // SupressReadOnly SetValid
                            this.IsValid = false;
                            // SupressReadOnly get 
                            this.IsLoaded=false;
                            _feeTypeBaseData.APPROJFEETYPEKEY =(int)value;
                            notifyParent = true;
                            InternalOnPropertyChanged("APPROJFEETYPEKEY", _feeTypeBaseData.APPROJFEETYPEKEY);
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("APPROJFEETYPEKEY");
                        } else {
                            _feeTypeBaseData.SetNotNull("APPROJFEETYPEKEY");
                        }
			
                        if (notifyParent) {
                            NotifyParent();
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "APPROJPROCESSSTATEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.APPROJPROCESSSTATEKEY) {
                            _feeTypeBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                            _feeTypeBaseData.APPROJPROCESSSTATEKEY =(int)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("APPROJPROCESSSTATEKEY");
                        } else {
                            _feeTypeBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _feeTypeBaseData.APPROJPROCESSSTATEKEY);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "FEELIBTYPEUSEFROMDT": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is DateTime) {
                        // if we are dirty or if the value we are being set to is different
                        if ((DateTime)value != _feeTypeBaseData.FEELIBTYPEUSEFROMDT) {
                            _feeTypeBaseData.SetDirty("FEELIBTYPEUSEFROMDT");
                            _feeTypeBaseData.FEELIBTYPEUSEFROMDT =(DateTime)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("FEELIBTYPEUSEFROMDT");
                        } else {
                            _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEFROMDT");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("FEELIBTYPEUSEFROMDT", _feeTypeBaseData.FEELIBTYPEUSEFROMDT);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "FEELIBTYPEUSETODT": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is DateTime) {
                        // if we are dirty or if the value we are being set to is different
                        if ((DateTime)value != _feeTypeBaseData.FEELIBTYPEUSETODT) {
                            _feeTypeBaseData.SetDirty("FEELIBTYPEUSETODT");
                            _feeTypeBaseData.FEELIBTYPEUSETODT =(DateTime)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("FEELIBTYPEUSETODT");
                        } else {
                            _feeTypeBaseData.SetNotNull("FEELIBTYPEUSETODT");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("FEELIBTYPEUSETODT", _feeTypeBaseData.FEELIBTYPEUSETODT);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "FEETYPEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.FEETYPEKEY) {
                            _feeTypeBaseData.SetDirty("FEETYPEKEY");
                            propChanged = true;
                            // SupressReadOnly SetValid
                            this.IsValid = false;
                            _feeTypeBaseData.FEETYPEKEY =(int)value;
                            InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
                            if (Component.IsEmptyValue(value)) {
                                // SupressReadOnly Set Required ID
                                this.SetDataValue("APPROJFEETYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("FEETYPEKEY");
                        } else {
                            _feeTypeBaseData.SetNotNull("FEETYPEKEY");
                        }
			
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                case "INTERNALONLYFLAG": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is string) {
                        // if we are dirty or if the value we are being set to is different
                        if ((string)value != _feeTypeBaseData.INTERNALONLYFLAG) {
                            _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _feeTypeBaseData.INTERNALONLYFLAG =(string)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                        } else {
                            _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "MODBY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is string) {
                        // if we are dirty or if the value we are being set to is different
                        if ((string)value != _feeTypeBaseData.MODBY) {
                            _feeTypeBaseData.SetDirty("MODBY");
                            _feeTypeBaseData.MODBY =(string)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("MODBY");
                        } else {
                            _feeTypeBaseData.SetNotNull("MODBY");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("MODBY", _feeTypeBaseData.MODBY);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                }
                case "MODDTTM": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is DateTime) {
                        // if we are dirty or if the value we are being set to is different
                        if ((DateTime)value != _feeTypeBaseData.MODDTTM) {
                            _feeTypeBaseData.SetDirty("MODDTTM");
                            _feeTypeBaseData.MODDTTM =(DateTime)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("MODDTTM");
                        } else {
                            _feeTypeBaseData.SetNotNull("MODDTTM");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("MODDTTM", _feeTypeBaseData.MODDTTM);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                }
                case "PAYFEEPROCESSSTATEKEY": {
                    if (CanAutoLoad(name)) LoadByKey();
                    bool propChanged = false;
                    if (value is int) {
                        // if we are dirty or if the value we are being set to is different
                        if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY) {
                            _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                            _feeTypeBaseData.PAYFEEPROCESSSTATEKEY =(int)value;
                            propChanged = true;
                        }
                        // turn off null flag if the value is not empty
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                        } else {
                            _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
                        }
			
                        // raise event for property changed
                        if (propChanged) {
                            InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                        }
                    } else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                }
                default: {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }
            return result;
        }
        #endregion
    }
}
