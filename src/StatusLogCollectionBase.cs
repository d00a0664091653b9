#pragma warning disable 1591

namespace Welririx.CDR.Project {
    using System.CodeDom.Compiler;
    
    
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class StatusLogCollectionBase : Welririx.Core.Business.ComponentCollection, IStatusLogCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource {
        
        private StatusLogBase.StatusLogBaseData _statusLogBaseData = new StatusLogBase.StatusLogBaseData();
        
        public StatusLogCollectionBase() : 
                base() {
            this.m_sTableName = "PROJSTATUSLOG";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPROJSTATLOGKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            SetDefaultValues();
        }
        
        public StatusLogCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "PROJSTATUSLOG";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPROJSTATLOGKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            SetDefaultValues();
        }
        
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Project.StatusLog";
            }
        }
        
        #region public properties
        
        /// <summary>
        /// Gets and sets the APPROJPROCESSSTATEKEY value for all items in this collection.
        /// </summary>
        public virtual int ProcessState {
            get {
                if ((this.CanAutoLoad("APPROJPROCESSSTATEKEY") == true)) {
                    this.LoadByKey();
                }
                return _statusLogBaseData.APPROJPROCESSSTATEKEY;
            }
            set {
                if ((this.CanAutoLoad("APPROJPROCESSSTATEKEY") == true)) {
                    this.LoadByKey();
                }
                bool DirtyFlaggingRequired = false;
                if ((_statusLogBaseData.APPROJPROCESSSTATEKEY != value)) {
                    _statusLogBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    DirtyFlaggingRequired = true;
                }
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _statusLogBaseData.SetNull("APPROJPROCESSSTATEKEY");
                    _statusLogBaseData.APPROJPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _statusLogBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                    _statusLogBaseData.APPROJPROCESSSTATEKEY = value;
                }
                if ((DirtyFlaggingRequired == true)) {
                    this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _statusLogBaseData.APPROJPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the APPROJKEY value for all items in this collection.
        /// </summary>
        public virtual int ProjectApplication {
            get {
                if ((this.CanAutoLoad("APPROJKEY") == true)) {
                    this.LoadByKey();
                }
                return _statusLogBaseData.APPROJKEY;
            }
            set {
                if ((this.CanAutoLoad("APPROJKEY") == true)) {
                    this.LoadByKey();
                }
                bool DirtyFlaggingRequired = false;
                if ((_statusLogBaseData.APPROJKEY != value)) {
                    _statusLogBaseData.SetDirty("APPROJKEY");
                    DirtyFlaggingRequired = true;
                }
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _statusLogBaseData.SetNull("APPROJKEY");
                    _statusLogBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _statusLogBaseData.SetNotNull("APPROJKEY");
                    _statusLogBaseData.APPROJKEY = value;
                }
                if ((DirtyFlaggingRequired == true)) {
                    this.InternalOnPropertyChanged("APPROJKEY", _statusLogBaseData.APPROJKEY);
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the PROJAPPLICATIONSTATUS value for all items in this collection.
        /// </summary>
        public virtual string ProjectApplicationStatus {
            get {
                if ((this.CanAutoLoad("PROJAPPLICATIONSTATUS") == true)) {
                    this.LoadByKey();
                }
                return _statusLogBaseData.PROJAPPLICATIONSTATUS;
            }
            set {
                if ((this.CanAutoLoad("PROJAPPLICATIONSTATUS") == true)) {
                    this.LoadByKey();
                }
                bool DirtyFlaggingRequired = false;
                if ((_statusLogBaseData.PROJAPPLICATIONSTATUS != value)) {
                    _statusLogBaseData.SetDirty("PROJAPPLICATIONSTATUS");
                    DirtyFlaggingRequired = true;
                }
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _statusLogBaseData.SetNull("PROJAPPLICATIONSTATUS");
                    _statusLogBaseData.PROJAPPLICATIONSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _statusLogBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                    _statusLogBaseData.PROJAPPLICATIONSTATUS = value;
                }
                if ((DirtyFlaggingRequired == true)) {
                    this.InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _statusLogBaseData.PROJAPPLICATIONSTATUS);
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the STATUSBY value for all items in this collection.
        /// </summary>
        public virtual string StatusBy {
            get {
                if ((this.CanAutoLoad("STATUSBY") == true)) {
                    this.LoadByKey();
                }
                return _statusLogBaseData.STATUSBY;
            }
            set {
                if ((this.CanAutoLoad("STATUSBY") == true)) {
                    this.LoadByKey();
                }
                bool DirtyFlaggingRequired = false;
                if ((_statusLogBaseData.STATUSBY != value)) {
                    _statusLogBaseData.SetDirty("STATUSBY");
                    DirtyFlaggingRequired = true;
                }
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _statusLogBaseData.SetNull("STATUSBY");
                    _statusLogBaseData.STATUSBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _statusLogBaseData.SetNotNull("STATUSBY");
                    _statusLogBaseData.STATUSBY = value;
                }
                if ((DirtyFlaggingRequired == true)) {
                    this.InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                }
            }
        }
        
        /// <summary>
        /// Gets and sets the APPROJSTATLOGKEY value for all items in this collection.
        /// The Load By Key action will use this value.
        /// </summary>
        public virtual int StatusLogKey {
            get {
                return _statusLogBaseData.APPROJSTATLOGKEY;
            }
            set {
                bool NotifyParentFlagRequired = false;
                bool DirtyFlaggingRequired = false;
                if ((_statusLogBaseData.APPROJSTATLOGKEY != value)) {
                    _statusLogBaseData.SetDirty("APPROJSTATLOGKEY");
                    DirtyFlaggingRequired = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    NotifyParentFlagRequired = true;
                }
                if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                    _statusLogBaseData.SetNull("APPROJSTATLOGKEY");
                    _statusLogBaseData.APPROJSTATLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _statusLogBaseData.SetNotNull("APPROJSTATLOGKEY");
                    _statusLogBaseData.APPROJSTATLOGKEY = value;
                }
                if ((NotifyParentFlagRequired == true)) {
                    this.NotifyParent();
                }
                if ((DirtyFlaggingRequired == true)) {
                    this.InternalOnPropertyChanged("APPROJSTATLOGKEY", _statusLogBaseData.APPROJSTATLOGKEY);
                }
            }
        }
        
        /// <summary>
        /// License string for products that can be licensed at the component level
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Project";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _statusLogBaseData;
            }
        }
        #endregion
        
        public override object GetDataValue(string name) {
            object objRetVal = null;
            switch (name.ToUpper()) {
                case "APPROJKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    objRetVal = _statusLogBaseData.APPROJKEY;
                    break;
                case "APPROJPROCESSSTATEKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    objRetVal = _statusLogBaseData.APPROJPROCESSSTATEKEY;
                    break;
                case "APPROJSTATLOGKEY":
                    objRetVal = _statusLogBaseData.APPROJSTATLOGKEY;
                    break;
                case "PROJAPPLICATIONSTATUS":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    objRetVal = _statusLogBaseData.PROJAPPLICATIONSTATUS;
                    break;
                case "STATUSBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    objRetVal = _statusLogBaseData.STATUSBY;
                    break;
                default:
                    objRetVal = base.GetDataValue(name);
                    break;
            }
            return objRetVal;
        }
        
        /// <summary>
        /// Return's the table schema information for this component.
        /// This is required for NHibernate support.
        /// </summary>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            return StatusLogBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Return's the table schema information for this component.
        /// This is required for NHibernate support.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            oTable = null;
            return StatusLogBase.GetSchemaTable(out oTable);
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result  objRetVal = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "APPROJKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _statusLogBaseData.APPROJKEY)) {
                            _statusLogBaseData.SetDirty("APPROJKEY");
                            _statusLogBaseData.APPROJKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPROJKEY", _statusLogBaseData.APPROJKEY);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                            _statusLogBaseData.SetNull("APPROJKEY");
                        }
                        else {
                            _statusLogBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else {
                        objRetVal = (objRetVal + new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)})));
                    }
                    break;
                case "APPROJPROCESSSTATEKEY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _statusLogBaseData.APPROJPROCESSSTATEKEY)) {
                            _statusLogBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                            _statusLogBaseData.APPROJPROCESSSTATEKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _statusLogBaseData.APPROJPROCESSSTATEKEY);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                            _statusLogBaseData.SetNull("APPROJPROCESSSTATEKEY");
                        }
                        else {
                            _statusLogBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                        }
                    }
                    else {
                        objRetVal = (objRetVal + new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)})));
                    }
                    break;
                case "APPROJSTATLOGKEY":
                    if ((value is int)) {
                        if (((int)(value) != _statusLogBaseData.APPROJSTATLOGKEY)) {
                            _statusLogBaseData.SetDirty("APPROJSTATLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _statusLogBaseData.APPROJSTATLOGKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPROJSTATLOGKEY", _statusLogBaseData.APPROJSTATLOGKEY);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                            _statusLogBaseData.SetNull("APPROJSTATLOGKEY");
                        }
                        else {
                            _statusLogBaseData.SetNotNull("APPROJSTATLOGKEY");
                        }
                    }
                    else {
                        objRetVal = (objRetVal + new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[] {
                                            name,
                                            "System.Int32",
                                            System.Convert.ToString(value)})));
                    }
                    break;
                case "PROJAPPLICATIONSTATUS":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _statusLogBaseData.PROJAPPLICATIONSTATUS)) {
                            _statusLogBaseData.SetDirty("PROJAPPLICATIONSTATUS");
                            _statusLogBaseData.PROJAPPLICATIONSTATUS = ((string)(value));
                            this.InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _statusLogBaseData.PROJAPPLICATIONSTATUS);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                            _statusLogBaseData.SetNull("PROJAPPLICATIONSTATUS");
                        }
                        else {
                            _statusLogBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                        }
                    }
                    else {
                        objRetVal = (objRetVal + new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)})));
                    }
                    break;
                case "STATUSBY":
                    if ((this.CanAutoLoad(name) == true)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _statusLogBaseData.STATUSBY)) {
                            _statusLogBaseData.SetDirty("STATUSBY");
                            _statusLogBaseData.STATUSBY = ((string)(value));
                            this.InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
                        }
                        if ((Welririx.Core.Business.Component.IsEmptyValue(value) == true)) {
                            _statusLogBaseData.SetNull("STATUSBY");
                        }
                        else {
                            _statusLogBaseData.SetNotNull("STATUSBY");
                        }
                    }
                    else {
                        objRetVal = (objRetVal + new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new object[] {
                                            name,
                                            "System.String",
                                            System.Convert.ToString(value)})));
                    }
                    break;
                default:
                    objRetVal = base.SetDataValue(name, value);
                    break;
            }
            return objRetVal;
        }
        
        /// <summary>
        /// Set Default values for data storage objects
        /// </summary>
        public override void SetDefaultValues() {
            _statusLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _statusLogBaseData.APPROJKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _statusLogBaseData.APPROJPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _statusLogBaseData.APPROJSTATLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _statusLogBaseData.CMPTRGEN = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _statusLogBaseData.PROJAPPLICATIONSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.STATUSBY = Welririx.Core.Business.NullDefault.StringDefault;
            _statusLogBaseData.STATUSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    }
}
