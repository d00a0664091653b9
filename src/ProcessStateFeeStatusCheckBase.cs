/*
 * Represents one row of the PROJPROCSTATECHKFEE table as a business component. It holds a fee
 * status and links that row to a fee type and to a parent status check. Column values live in a
 * nested data object. Typed properties, the name-based GetDataValue and SetDataValue, and the
 * validation overrides all read and write that object. Most accessors first call CanAutoLoad and
 * LoadByKey, so reading or writing a column can load the row by its key. Changes are tracked
 * through SetDirty, SetNull and SetNotNull and are announced through InternalOnPropertyChanged.
 * The schema description is built once, cached statically, and passed to the base class through
 * GetTheSchemaTable.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Project {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateFeeStatusCheckBase : Welririx.Core.Business.Component, Welririx.CDR.Project.IProcessStateFeeStatusCheckBase {
        
        /// <summary>
        /// Cached schema description, filled on the first call to GetSchemaTable and returned
        /// unchanged afterwards. Because it is static on this abstract class, every instance shares
        /// it, including instances of every derived type.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Per-instance column store. Every property and GetDataValue/SetDataValue case reads or
        /// writes these fields, and UnderlyingDataStore hands the same object out.
        /// </summary>
        private ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBaseData();
        
        /// <summary>
        /// Registers table metadata before defaults are applied. The table name is assigned first
        /// because the key DBRef is built from m_sTableName. The parent linkage ties this table's
        /// APPROJPROCSTATECHKKEY column to the same-named column of PROJPROCSTATECHECK.
        /// SetDefaultValues runs last, so a new instance starts with STAT "A" and every other
        /// column at its null default.
        /// </summary>
        public ProcessStateFeeStatusCheckBase() : 
                base() {
            m_sTableName = "PROJPROCSTATECHKFEE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPROJPROCSTATECHKFEEKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// Serialization constructor that repeats the default constructor's setup. A deserialized
        /// instance therefore carries the same table name, key column and parent linkage before its
        /// defaults are applied.
        /// </summary>
        public ProcessStateFeeStatusCheckBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PROJPROCSTATECHKFEE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPROJPROCSTATECHKFEEKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
            SetDefaultValues();
        }

        /// <summary>
        /// Exposes the one-character STAT column as a FeeStatus enum. The getter converts the first
        /// character to the enum, and the setter stores the enum's character as a one-character
        /// string.
        /// </summary>
        public virtual Welririx.CDR.FeeStatus FeeStatus {
            get {
                // A read may first load the row, so the value comes from the database rather than
                // from the defaults when the component can still auto-load.
                if (CanAutoLoad("STAT")) {
                    LoadByKey();
                }
                string results = _processStateFeeStatusCheckBaseData.STAT;
                // An empty STAT string, which is what the setter stores for None, reads back as
                // FeeStatus.None.
                if ((results.Length == 0)) {
                    return Welririx.CDR.FeeStatus.None;
                }
                else {
                    // The first character is converted through its numeric code. For example, STAT
                    // "A" yields the FeeStatus member whose value is 65, the code of 'A'. Any
                    // characters after the first are ignored.
                    return ((Welririx.CDR.FeeStatus)(_processStateFeeStatusCheckBaseData.STAT[0]));
                }
            }
            set {
                // Dirtiness is decided before the value is stored, by comparing the stored string
                // with the new value's character. A repeated assignment of the same status
                // therefore marks nothing and raises no change event.
                bool changed = false;
                if (CanAutoLoad("STAT")) {
                    LoadByKey();
                }
                if ((_processStateFeeStatusCheckBaseData.STAT != ((char)(value)).ToString())) {
                    _processStateFeeStatusCheckBaseData.SetDirty("STAT");
                    changed = true;
                }
                // None is stored as a null column holding the string default. Every other member
                // becomes its single character, for example a member with value 65 is stored as
                // "A".
                if ((value == Welririx.CDR.FeeStatus.None)) {
                    _processStateFeeStatusCheckBaseData.SetNull("STAT");
                    _processStateFeeStatusCheckBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _processStateFeeStatusCheckBaseData.SetNotNull("STAT");
                    _processStateFeeStatusCheckBaseData.STAT = ((char)(value)).ToString();
                }
                if (changed) {
                    InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
                }
            }
        }
        
        /// <summary>
        /// Returns the fee-type child component linked through APPROJFEETYPEKEY and keeps the
        /// column and the child's key in step.
        /// </summary>
        public virtual Welririx.CDR.Project.IFeeType FeeType {
            get {
                if (CanAutoLoad("APPROJFEETYPEKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result cmd = null;
                Welririx.Core.Business.IComponent readonlyResult = null;
                // An unset key is replaced by 1, which matches the schema default "1", and is
                // flagged not-null. Reading this property can therefore change the column from its
                // null default to 1.
                if ((_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APPROJFEETYPEKEY");
                }
                // The final true argument and the result code are interpreted by GetChild. When
                // its first result carries code 30, this row's key is pushed into the child.
                // Otherwise the key of a returned child is copied back into this row and
                // announced, but it is not marked dirty.
                cmd = GetChild("Welririx.CDR.Project.FeeType", "FeeType", ref readonlyResult, true);
                if ((cmd[0].Code == 30)) {
                    ((Welririx.CDR.Project.IFeeTypeBase)(readonlyResult)).FeeTypeKey = _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY;
                }
                else {
                    if ((readonlyResult != null)) {
                        _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = ((Welririx.CDR.Project.IFeeTypeBase)(readonlyResult)).FeeTypeKey;
                        InternalOnPropertyChanged("APPROJFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY);
                    }
                }
                return ((Welririx.CDR.Project.IFeeType)(readonlyResult));
            }
            // Links a fee type or clears the link. The column is marked dirty when a null value
            // replaces a set key, or when a non-null value carries a different key. Clearing, or
            // passing a fee type whose key is 0, removes the child and resets the key to 1. For
            // example, with a current key of 5 and a value keyed 0, the column is marked dirty,
            // the child is dropped, the key becomes 1 and a change event reports 1.
            set {
                if (CanAutoLoad("APPROJFEETYPEKEY")) {
                    LoadByKey();
                }
                bool hasChanges = false;
                if (((value == null) 
                            && (_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault))) {
                    _processStateFeeStatusCheckBaseData.SetDirty("APPROJFEETYPEKEY");
                    hasChanges = true;
                }
                else {
                    if (((value != null) 
                                && (_processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY != ((Welririx.CDR.Project.IFeeTypeBase)(value)).FeeTypeKey))) {
                        _processStateFeeStatusCheckBaseData.SetDirty("APPROJFEETYPEKEY");
                        hasChanges = true;
                    }
                }
                if ((value == null)) {
                    RemoveChild("Welririx.CDR.Project.FeeType", "FeeType");
                    _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = 1;
                }
                else {
                    if ((((Welririx.CDR.Project.IFeeTypeBase)(value)).FeeTypeKey == 0)) {
                        RemoveChild("Welririx.CDR.Project.FeeType", "FeeType");
                        _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = 1;
                    }
                    else {
                        SetChild("Welririx.CDR.Project.FeeType", "FeeType", ((Welririx.Core.Business.IComponent)(value)));
                        _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = ((Welririx.CDR.Project.IFeeTypeBase)(value)).FeeTypeKey;
                    }
                }
                // Every branch above leaves either 1 or the child's key in the column, so it is
                // always flagged not-null.
                _processStateFeeStatusCheckBaseData.SetNotNull("APPROJFEETYPEKEY");
                if (hasChanges) {
                    InternalOnPropertyChanged("APPROJFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY);
                }
            }
        }
        
        /// <summary>
        /// Primary key of the row. The getter skips auto-loading because this key is what LoadByKey
        /// loads by.
        /// </summary>
        public virtual int ProcessStateFeeStatusCheckKey {
            get {
                return _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY;
            }
            set {
                bool parentChanged = false;
                bool colChanged = false;
                // A new key invalidates the component and clears IsLoaded, so the next auto-load
                // reads the row for the new key instead of keeping old data. The parent is then
                // notified of the change.
                if ((_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY != value)) {
                    _processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKFEEKEY");
                    colChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentChanged = true;
                }
                // An empty key is stored as the int null default with the null flag set, and any
                // other key is stored as given.
                if (IsEmptyValue(value)) {
                    _processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKFEEKEY");
                    _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = value;
                }
                if (parentChanged) {
                    NotifyParent();
                }
                if (colChanged) {
                    InternalOnPropertyChanged("APPROJPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY);
                }
            }
        }
        
        /// <summary>
        /// Returns the parent status-check component linked through APPROJPROCSTATECHKKEY,
        /// following the same pattern as FeeType: an unset key becomes 1, GetChild fetches the
        /// child, and on code 30 the key is pushed into the child, otherwise the child's key is
        /// copied back.
        /// </summary>
        public virtual Welririx.CDR.Project.IProcessStateStatusCheck ProcessStateStatusCheck {
            get {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result cmd = null;
                Welririx.Core.Business.IComponent readonlyResult = null;
                if ((_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                    _processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                }
                cmd = GetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref readonlyResult, true);
                if ((cmd[0].Code == 30)) {
                    ((Welririx.CDR.Project.IProcessStateStatusCheckBase)(((Welririx.CDR.Project.IProcessStateStatusCheck)(readonlyResult)))).ProcessStateStatusCheckKey = _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                }
                else {
                    if ((readonlyResult != null)) {
                        _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((Welririx.CDR.Project.IProcessStateStatusCheckBase)(((Welririx.CDR.Project.IProcessStateStatusCheck)(readonlyResult)))).ProcessStateStatusCheckKey;
                        InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                    }
                }
                return ((Welririx.CDR.Project.IProcessStateStatusCheck)(readonlyResult));
            }
            // Links or clears the parent status check, with the same dirty, removal and
            // key-reset-to-1 rules as the FeeType setter. A value whose key is 0 is treated like
            // null.
            set {
                if (CanAutoLoad("APPROJPROCSTATECHKKEY")) {
                    LoadByKey();
                }
                bool hasChanges = false;
                if (((value == null) 
                            && (_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault))) {
                    _processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                    hasChanges = true;
                }
                else {
                    if (((value != null) 
                                && (_processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY != ((Welririx.CDR.Project.IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey))) {
                        _processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                        hasChanges = true;
                    }
                }
                if ((value == null)) {
                    RemoveChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                }
                else {
                    if ((((Welririx.CDR.Project.IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey == 0)) {
                        RemoveChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                        _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                    }
                    else {
                        SetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheck", ((Welririx.Core.Business.IComponent)(value)));
                        _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((Welririx.CDR.Project.IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey;
                    }
                }
                _processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                if (hasChanges) {
                    InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }
            }
        }
        
        /// <summary>
        /// License name this component reports to the base class.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Project";
            }
        }
        
        /// <summary>
        /// Hands the base class the same data object that the properties use. The attribute limits
        /// its visibility to the module.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ModuleOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _processStateFeeStatusCheckBaseData;
            }
        }
        
        /// <summary>
        /// This function is responsible for checking whether all the required fields have been set.
        /// </summary>
        protected override Welririx.Core.Result CheckAllRequired() {
            // The base checks run first, and each failing rule below appends an error, so one call
            // reports every missing field together.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result requiredResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            // STAT is required. SetDefaultValues fills it with "A", and the FeeStatus setter sets
            // it to null only when given None.
            if (IsNull("STAT")) {
                result = result.Add(new Welririx.Core.Result(3619004L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "FeeStatus", 
                                    "ProcessStateFeeStatusCheck"})));
            }
            // A null primary key is an error except while the component status is Insert, so a new
            // row may be saved before its key is assigned.
            if ((IsNull("APPROJPROCSTATECHKFEEKEY") && (base.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert))) {
                result = result.Add(new Welririx.Core.Result(3619001L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ProcessStateFeeStatusCheckKey", 
                                    "ProcessStateFeeStatusCheck"})));
            }
            // Reading this property can itself set APPROJPROCSTATECHKKEY to 1 when it is unset, so
            // the IsNull test below sees the key after that adjustment. The child's own
            // required-ID check is collected for the next step.
            if ((this.ProcessStateStatusCheck != null)) {
                requiredResult = ((Welririx.Core.Business.IComponent)(this.ProcessStateStatusCheck)).CheckRequiredIDs();
            }
            // Reports the parent link as missing when the child is a null record, when the key is
            // null, or when the child's ID check failed. The child's own result is included in the
            // reported errors.
            if ((((Welririx.Core.Business.IComponent)(this.ProcessStateStatusCheck)).IsNullRec || (IsNull("APPROJPROCSTATECHKKEY") || !requiredResult.IsSuccess))) {
                result = result.Add(requiredResult);
                result = result.Add(new Welririx.Core.Result(3619002L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "ProcessStateStatusCheck", 
                                    "ProcessStateFeeStatusCheck"})));
            }
            return result;
        }
        
        /// <summary>
        /// Verifies that each linked child exists in the database, appending errors to the base
        /// result rather than stopping at the first one.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result requiredResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.FeeType != null)) {
                // A fee type that fails its database check adds an invalid-record error followed
                // by the fee type's own result.
                requiredResult = ((Welririx.Core.Business.IComponent)(this.FeeType)).CheckInDatabase();
                if (!requiredResult.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(3619000L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "FeeType"})));
                    result = result.Add(requiredResult);
                }
                else {
                    // A not-effective fee type is reported only when this row's key changed and
                    // the fee type is loaded. An unchanged key that still points at a
                    // no-longer-effective fee type passes.
                    if (((IsDirty("APPROJFEETYPEKEY") 
                                && (((Welririx.Core.Business.IComponent)(this.FeeType)).IsEffective == false)) 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(this.FeeType)).IsLoaded == true))) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "FeeType"})));
                    }
                    else {
                        // Assigning the property to itself runs the setter. The setter re-links
                        // the child, copies its key into the column and marks the column dirty if
                        // the two keys differed.
                        this.FeeType = this.FeeType;
                    }
                }
            }
            if ((this.ProcessStateStatusCheck != null)) {
                // The same three outcomes apply to the parent status check: an invalid-record
                // error, a not-effective error when its key changed and the check is loaded, or a
                // re-link through the setter.
                requiredResult = ((Welririx.Core.Business.IComponent)(this.ProcessStateStatusCheck)).CheckInDatabase();
                if (!requiredResult.IsSuccess) {
                    result = result.Add(new Welririx.Core.Result(3619003L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ProcessStateStatusCheck"})));
                    result = result.Add(requiredResult);
                }
                else {
                    if (((IsDirty("APPROJPROCSTATECHKKEY") 
                                && (((Welririx.Core.Business.IComponent)(this.ProcessStateStatusCheck)).IsEffective == false)) 
                                && (((Welririx.Core.Business.IReadOnlyComponent)(this.ProcessStateStatusCheck)).IsLoaded == true))) {
                        result = result.Add(new Welririx.Core.Result(2029L, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "ProcessStateStatusCheck"})));
                    }
                    else {
                        this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the value of the specified property.
        /// </summary>
        /// <param name="name">
        /// The name of the property to get.
        /// </param>
        /// <returns>
        /// The value of the specified property.
        /// </returns>
        public override object GetDataValue(string name) {
            // Column lookup ignores case, so "stat" and "STAT" reach the same case. Names not
            // handled here fall through to the base class.
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _processStateFeeStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _processStateFeeStatusCheckBaseData.ADDDTTM;
                    break;
                // Returns the raw key integer, not the linked component, and does not trigger the
                // default-to-1 adjustment that the FeeType getter performs.
                case "APPROJFEETYPEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY;
                    break;
                // The primary key is returned without auto-loading, matching the
                // ProcessStateFeeStatusCheckKey getter.
                case "APPROJPROCSTATECHKFEEKEY":
                    value = _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY;
                    break;
                case "APPROJPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _processStateFeeStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _processStateFeeStatusCheckBaseData.MODDTTM;
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // Returns the stored string, for example "A", rather than the FeeStatus enum
                    // that the typed property returns.
                    value = _processStateFeeStatusCheckBaseData.STAT;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Adds this table's two foreign-key descriptions to a shared pool. Each is added only when
        /// its pool key is absent, so repeated calls leave the pool unchanged. The pool keys end in
        /// "1" while the relation names do not.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // Describes APPROJFEETYPEKEY in this table pointing at the same column of PROJFEETYPE.
            if ((oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKFEE_FEETYPE1") == false)) {
                Welririx.Core.Data.CRelation feeTypeRelation = new Welririx.Core.Data.CRelation();
                feeTypeRelation.Name = "FK_PROJPROCSTATECHKFEE_FEETYPE";
                feeTypeRelation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKFEE";
                feeTypeRelation.FromKey = "APPROJFEETYPEKEY";
                feeTypeRelation.ToProdFamAndTable = "CDR.Project.PROJFEETYPE";
                feeTypeRelation.ToKey = "APPROJFEETYPEKEY";
                feeTypeRelation.CommonID = "ProcessStateFeeStatusChecks";
                oFKRelationships.Add("FK_PROJPROCSTATECHKFEE_FEETYPE1", feeTypeRelation);
            }
            // Describes APPROJPROCSTATECHKKEY in this table pointing at the same column of
            // PROJPROCSTATECHECK, the parent named in the constructors' linkage.
            if ((oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKFEE_CHKKEY1") == false)) {
                Welririx.Core.Data.CRelation statusCheckRelation = new Welririx.Core.Data.CRelation();
                statusCheckRelation.Name = "FK_PROJPROCSTATECHKFEE_CHKKEY";
                statusCheckRelation.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKFEE";
                statusCheckRelation.FromKey = "APPROJPROCSTATECHKKEY";
                statusCheckRelation.ToProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
                statusCheckRelation.ToKey = "APPROJPROCSTATECHKKEY";
                statusCheckRelation.CommonID = "ProcessStateFeeStatusChecks";
                oFKRelationships.Add("FK_PROJPROCSTATECHKFEE_CHKKEY1", statusCheckRelation);
            }
            return result;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result hr = Welririx.Core.Result.Success;
            // Double-checked locking. The outer test skips the lock once the cache exists, and the
            // inner test stops a second thread that waited on the lock from rebuilding the table.
            if ((m_SchemaTable == null)) {
                lock(m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PROJPROCSTATECHKFEE";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ProcessStateFeeStatusCheck";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Project.ProcessStateFeeStatusCheck";
                        oTable.TableType = Welririx.Core.Data.TableType.Normal;
                        Welririx.Core.Data.SchemaColumn addedByColumn = new Welririx.Core.Data.SchemaColumn();
                        addedByColumn.Name = "ADDBY";
                        addedByColumn.CommonID = "AddedBy";
                        addedByColumn.DataType = "V";
                        addedByColumn.ParentObject = oTable;
                        addedByColumn.Length = ((short)(30));
                        addedByColumn.UseSearchOrder = ((short)(0));
                        addedByColumn.ShowSearchOrder = ((short)(0));
                        addedByColumn.DefaultValue = "";
                        addedByColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", addedByColumn);
                        Welririx.Core.Data.SchemaColumn addedDateTimeColumn = new Welririx.Core.Data.SchemaColumn();
                        addedDateTimeColumn.Name = "ADDDTTM";
                        addedDateTimeColumn.CommonID = "AddedDateTime";
                        addedDateTimeColumn.DataType = "T";
                        addedDateTimeColumn.ParentObject = oTable;
                        addedDateTimeColumn.Length = ((short)(0));
                        addedDateTimeColumn.UseSearchOrder = ((short)(0));
                        addedDateTimeColumn.ShowSearchOrder = ((short)(0));
                        addedDateTimeColumn.DefaultValue = "GETDATE()";
                        addedDateTimeColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", addedDateTimeColumn);
                        Welririx.Core.Data.SchemaColumn feeStatusColumn = new Welririx.Core.Data.SchemaColumn();
                        feeStatusColumn.Name = "STAT";
                        feeStatusColumn.CommonID = "FeeStatus";
                        feeStatusColumn.DataType = "V";
                        feeStatusColumn.ParentObject = oTable;
                        feeStatusColumn.Length = ((short)(1));
                        feeStatusColumn.UseSearchOrder = ((short)(0));
                        feeStatusColumn.ShowSearchOrder = ((short)(0));
                        // This column default "A" matches the value SetDefaultValues puts in STAT.
                        // STAT is also the only column here flagged with a check constraint.
                        feeStatusColumn.DefaultValue = "A";
                        feeStatusColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", feeStatusColumn);
                        Welririx.Core.Data.SchemaColumn feeTypeColumn = new Welririx.Core.Data.SchemaColumn();
                        feeTypeColumn.Name = "APPROJFEETYPEKEY";
                        feeTypeColumn.CommonID = "FeeType";
                        feeTypeColumn.DataType = "I";
                        feeTypeColumn.ParentObject = oTable;
                        feeTypeColumn.Length = ((short)(0));
                        feeTypeColumn.UseSearchOrder = ((short)(0));
                        feeTypeColumn.ShowSearchOrder = ((short)(0));
                        // Default "1" matches the getters' fallback, where an unset fee-type key
                        // becomes 1.
                        feeTypeColumn.DefaultValue = "1";
                        feeTypeColumn.HasCheckConstraint = false;
                        feeTypeColumn.FKey = "CDR.Project.PROJFEETYPE";
                        feeTypeColumn.FKeyAsCommonID = "CDR.Project.FeeType";
                        feeTypeColumn.FKeyColName = "APPROJFEETYPEKEY";
                        oTable.Columns.Add("APPROJFEETYPEKEY", feeTypeColumn);
                        Welririx.Core.Data.SchemaColumn modifiedByColumn = new Welririx.Core.Data.SchemaColumn();
                        modifiedByColumn.Name = "MODBY";
                        modifiedByColumn.CommonID = "LastModifiedBy";
                        modifiedByColumn.DataType = "V";
                        modifiedByColumn.ParentObject = oTable;
                        modifiedByColumn.Length = ((short)(30));
                        modifiedByColumn.UseSearchOrder = ((short)(0));
                        modifiedByColumn.ShowSearchOrder = ((short)(0));
                        modifiedByColumn.DefaultValue = "";
                        modifiedByColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", modifiedByColumn);
                        Welririx.Core.Data.SchemaColumn modifiedDateTimeColumn = new Welririx.Core.Data.SchemaColumn();
                        modifiedDateTimeColumn.Name = "MODDTTM";
                        modifiedDateTimeColumn.CommonID = "LastModifiedDateTime";
                        modifiedDateTimeColumn.DataType = "T";
                        modifiedDateTimeColumn.ParentObject = oTable;
                        modifiedDateTimeColumn.Length = ((short)(0));
                        modifiedDateTimeColumn.UseSearchOrder = ((short)(0));
                        modifiedDateTimeColumn.ShowSearchOrder = ((short)(0));
                        modifiedDateTimeColumn.DefaultValue = "";
                        modifiedDateTimeColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", modifiedDateTimeColumn);
                        Welririx.Core.Data.SchemaColumn keyColumn = new Welririx.Core.Data.SchemaColumn();
                        keyColumn.Name = "APPROJPROCSTATECHKFEEKEY";
                        keyColumn.CommonID = "ProcessStateFeeStatusCheckKey";
                        keyColumn.DataType = "I";
                        keyColumn.ParentObject = oTable;
                        keyColumn.Length = ((short)(0));
                        keyColumn.UseSearchOrder = ((short)(0));
                        keyColumn.ShowSearchOrder = ((short)(0));
                        keyColumn.DefaultValue = "";
                        keyColumn.HasCheckConstraint = false;
                        // Marked as the primary key both on the column and in the table's
                        // primary-key collection, which lists only this column.
                        keyColumn.Key = "PRIMARY";
                        keyColumn.RefTable = "ZEQ_PROJPROCSTATECHKFEE";
                        oTable.PrimaryKeyColl.Add("APPROJPROCSTATECHKFEEKEY");
                        oTable.Columns.Add("APPROJPROCSTATECHKFEEKEY", keyColumn);
                        Welririx.Core.Data.SchemaColumn statusCheckColumn = new Welririx.Core.Data.SchemaColumn();
                        statusCheckColumn.Name = "APPROJPROCSTATECHKKEY";
                        statusCheckColumn.CommonID = "ProcessStateStatusCheck";
                        statusCheckColumn.DataType = "I";
                        statusCheckColumn.ParentObject = oTable;
                        statusCheckColumn.Length = ((short)(0));
                        statusCheckColumn.UseSearchOrder = ((short)(0));
                        statusCheckColumn.ShowSearchOrder = ((short)(0));
                        // Default "1" matches the fallback in the ProcessStateStatusCheck getter.
                        statusCheckColumn.DefaultValue = "1";
                        statusCheckColumn.HasCheckConstraint = false;
                        statusCheckColumn.FKey = "CDR.Project.PROJPROCSTATECHECK";
                        statusCheckColumn.FKeyAsCommonID = "CDR.Project.ProcessStateStatusCheck";
                        statusCheckColumn.FKeyColName = "APPROJPROCSTATECHKKEY";
                        oTable.Columns.Add("APPROJPROCSTATECHKKEY", statusCheckColumn);
                        // The cache is filled only after every column has been added, so a caller
                        // never gets back a partly built table from it.
                        m_SchemaTable = oTable;
                    }
                }
            }
            // Every caller, including the first, receives the same cached instance.
            oTable = m_SchemaTable;
            return hr;
        }
        
        /// <summary>
        /// Returns null for every common ID passed in.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Starts from the shared cached schema. Parent-class columns are appended only when that
        /// step succeeds; otherwise the failing result is returned and oTable may stay null.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result hr = Welririx.Core.Result.Success;
            oTable = null;
            hr = GetSchemaTable(out oTable);
            if (hr.IsSuccess) {
                hr = AppendParentClassColumnsToSchema(ref oTable);
            }
            return hr;
        }
        
        /// <summary>
        /// Sets the value for the specified property.
        /// </summary>
        /// <param name="name">
        /// The name of the property to set the value for.
        /// </param>
        /// <param name="value">
        /// The value to be set for the specified property.
        /// </param>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            // Each case checks the value's runtime type with "is". A null or wrong-typed value is
            // rejected with a warning result and leaves the column untouched. For example,
            // SetDataValue("stat", null) returns a warning. Names not handled here go to the base
            // class.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            string colName = name.ToUpper();
            switch (colName) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // A string is stored and announced only when it differs from the current
                    // value. The null flag is then set from IsEmptyValue even when the value was
                    // unchanged.
                    if ((value is string)) {
                        if (((string)(value) != _processStateFeeStatusCheckBaseData.ADDBY)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateFeeStatusCheckBaseData.ADDBY
                                    = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _processStateFeeStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _processStateFeeStatusCheckBaseData.ADDDTTM)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateFeeStatusCheckBaseData.ADDDTTM
                                    = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _processStateFeeStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.DateTime", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJFEETYPEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // Only the raw key is stored here. The linked FeeType child is neither set nor
                    // removed, unlike in the FeeType setter.
                    if ((value is int)) {
                        if (((int)(value) != _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("APPROJFEETYPEKEY");
                            _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY
                                    = ((int)(value));
                            InternalOnPropertyChanged("APPROJFEETYPEKEY", _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("APPROJFEETYPEKEY");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APPROJFEETYPEKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                // Mirrors the ProcessStateFeeStatusCheckKey setter by invalidating the component,
                // clearing IsLoaded and notifying the parent on a change. Unlike that setter, an
                // empty value is kept as given, with only the null flag set.
                case "APPROJPROCSTATECHKFEEKEY":
                    if ((value is int)) {
                        if (((int)(value) != _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKFEEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY
                                    = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKFEEKEY");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKFEEKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                // As with the fee-type key, only the raw parent key changes here, and the linked
                // status-check child is not re-linked.
                case "APPROJPROCSTATECHKKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                            _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY
                                    = ((int)(value));
                            InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.Int32", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _processStateFeeStatusCheckBaseData.MODBY)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("MODBY");
                            _processStateFeeStatusCheckBaseData.MODBY
                                    = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _processStateFeeStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("MODBY");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.String", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _processStateFeeStatusCheckBaseData.MODDTTM)) {
                            _processStateFeeStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateFeeStatusCheckBaseData.MODDTTM
                                    = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _processStateFeeStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _processStateFeeStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _processStateFeeStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name, 
                                        "System.DateTime", 
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // An enum value is routed through the FeeStatus property, so it is stored as
                    // its single character and None becomes null. A string is stored as passed,
                    // with no conversion or length check.
                    if ((value is Welririx.CDR.FeeStatus)) {
                        this.SetProperty("FeeStatus", value);
                    }
                    else {
                        if ((value is string)) {
                            if (((string)(value) != _processStateFeeStatusCheckBaseData.STAT)) {
                                _processStateFeeStatusCheckBaseData.SetDirty("STAT");
                                _processStateFeeStatusCheckBaseData.STAT
                                        = ((string)(value));
                                InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
                            }
                            if (IsEmptyValue(value)) {
                                _processStateFeeStatusCheckBaseData.SetNull("STAT");
                            }
                            else {
                                _processStateFeeStatusCheckBaseData.SetNotNull("STAT");
                            }
                        }
                        else {
                            result = new Welririx.Core.Result(28011L, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                            name, 
                                            "System.String", 
                                            System.Convert.ToString(value)}));
                        }
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Sets the values for the properties to their default values.
        /// </summary>
        public override void SetDefaultValues() {
            // Resets every column to its null default except STAT, which starts as "A" to match
            // the schema default. The base defaults are applied afterwards. Null flags are not
            // changed here.
            _processStateFeeStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.APPROJFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.APPROJPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _processStateFeeStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _processStateFeeStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _processStateFeeStatusCheckBaseData.STAT = "A";
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// Lock object that guards the first build of m_SchemaTable in GetSchemaTable.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateFeeStatusCheckBaseData : Welririx.Core.Business.ComponentData<ProcessStateFeeStatusCheckBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int APPROJFEETYPEKEY;
            
            public int APPROJPROCSTATECHKFEEKEY;
            
            public int APPROJPROCSTATECHKKEY;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public string STAT;
            
            public ProcessStateFeeStatusCheckBaseData() : 
                    base(8) {
            }
            
            /// <summary>
            /// Gets the index for the column name
            /// </summary>
            /// <param name="name">The name of the column</param>
            /// <returns>The index for the specified column</returns>
            public override int GetColumnIndex(string name) {
                // Indexes follow the alphabetical order of the column names, from ADDBY at 0 to
                // STAT at 7. Lookup ignores case, and an unknown name returns -1.
                int colIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        colIndex = 0;
                        break;
                    case "ADDDTTM":
                        colIndex = 1;
                        break;
                    case "APPROJFEETYPEKEY":
                        colIndex = 2;
                        break;
                    case "APPROJPROCSTATECHKFEEKEY":
                        colIndex = 3;
                        break;
                    case "APPROJPROCSTATECHKKEY":
                        colIndex = 4;
                        break;
                    case "MODBY":
                        colIndex = 5;
                        break;
                    case "MODDTTM":
                        colIndex = 6;
                        break;
                    case "STAT":
                        colIndex = 7;
                        break;
                }
                return colIndex;
            }
            
            /// <summary>
            /// Copies all eight fields. The two DateTime fields and the three int keys are copied
            /// by value, and the string fields share their instances.
            /// </summary>
            protected override void Copy(ProcessStateFeeStatusCheckBaseData from, ProcessStateFeeStatusCheckBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJFEETYPEKEY = from.APPROJFEETYPEKEY;
                to.APPROJPROCSTATECHKFEEKEY = from.APPROJPROCSTATECHKFEEKEY;
                to.APPROJPROCSTATECHKKEY = from.APPROJPROCSTATECHKKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STAT = from.STAT;
            }
        }
    }
}
#pragma warning restore 1591
