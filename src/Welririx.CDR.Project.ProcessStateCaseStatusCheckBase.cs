/*
 * Maps one row of the PROJPROCSTATECHKCASE table to a business component. A nested data class
 * holds the seven column values; typed properties and the name-based GetDataValue/SetDataValue
 * pair read and write them, and the static GetSchemaTable describes the table's columns, keys and
 * foreign key. Reads and writes of non-key fields first run CanAutoLoad and LoadByKey. They then
 * set dirty and null flags on the data object and raise InternalOnPropertyChanged only when a
 * value actually changes. The APPROJPROCSTATECHKKEY column links each row to a parent
 * ProcessStateStatusCheck record; the ProcessStateStatusCheckKey property keeps that column and
 * the child component in step, and CheckChildrenInDatabase validates the linked record before
 * saving.
 */
namespace Welririx.CDR.Project {
    
    
    /// <summary>
    /// Abstract base that supplies the table mapping, field storage and validation hooks; it can
    /// only be created through a subclass, and both constructors register the same key column and
    /// parent linkage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateCaseStatusCheckBase : Welririx.Core.Business.Component, IProcessStateCaseStatusCheckBase {
        
        /// <summary>
        /// Schema description built on the first call to GetSchemaTable and shared by every
        /// instance; it stays null until that first call, and subclasses can see it.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Lock object that guards the one-time construction of m_SchemaTable, so that threads
        /// making concurrent first calls do not each build a table.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Per-instance row storage; every property and the name-based accessors read and write
        /// this object, and UnderlyingDataStore hands it out directly.
        /// </summary>
        private ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBaseData();
        
        /// <summary>
        /// Plain field bag for one row, with one public field per column; the field names match the
        /// column names, so GetColumnIndex, Copy and the dirty and null flag calls all key on the
        /// same strings.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateCaseStatusCheckBaseData : Welririx.Core.Business.ComponentData<ProcessStateCaseStatusCheckBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            /// <summary>
            /// Foreign key to the parent PROJPROCSTATECHECK row; the ProcessStateStatusCheckKey
            /// property rewrites it when a child component is attached or removed.
            /// </summary>
            public int APPROJPROCSTATECHKKEY;
            
            public string CASEINFOSTATUS;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            /// <summary>
            /// Primary key of this row; giving it a new value through either setter marks the
            /// component as neither valid nor loaded.
            /// </summary>
            public int PROJPROCSTATECHKCASEKEY;
            
            /// <summary>
            /// The 7 passed to the base matches the seven column fields and the index range 0 to 6
            /// returned by GetColumnIndex; keep all three in step when adding a column.
            /// </summary>
            public ProcessStateCaseStatusCheckBaseData() : 
                    base(7) {
            }
            
            /// <summary>
            /// Maps a column name to its position, case-insensitively via ToUpper: "caseinfostatus"
            /// gives 3, and an unlisted name such as "ADDBYX" gives -1. A null name throws
            /// NullReferenceException at ToUpper.
            /// </summary>
            public override int GetColumnIndex(string name) {
                int returnValue = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "APPROJPROCSTATECHKKEY":
                        returnValue = 2;
                        break;
                    case "CASEINFOSTATUS":
                        returnValue = 3;
                        break;
                    case "MODBY":
                        returnValue = 4;
                        break;
                    case "MODDTTM":
                        returnValue = 5;
                        break;
                    case "PROJPROCSTATECHKCASEKEY":
                        returnValue = 6;
                        break;
                }
                return returnValue;
            }
            
            /// <summary>
            /// Copies every column field from one data object to the other; ints and DateTimes are
            /// copied by value, and the strings share the same immutable instances.
            /// </summary>
            protected override void Copy(ProcessStateCaseStatusCheckBaseData from, ProcessStateCaseStatusCheckBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJPROCSTATECHKKEY = from.APPROJPROCSTATECHKKEY;
                to.CASEINFOSTATUS = from.CASEINFOSTATUS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROJPROCSTATECHKCASEKEY = from.PROJPROCSTATECHKCASEKEY;
            }
        }
        
        /// <summary>
        /// Registers PROJPROCSTATECHKCASE as the table, PROJPROCSTATECHKCASEKEY as its single key
        /// column and APPROJPROCSTATECHKKEY as the link to the PROJPROCSTATECHECK parent, then
        /// resets the fields.
        /// </summary>
        public ProcessStateCaseStatusCheckBase() {
            this.m_sTableName = "PROJPROCSTATECHKCASE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PROJPROCSTATECHKCASEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Deserialization constructor; after the base has processed the serialized state, it
        /// repeats the same table, key and parent-link setup as the default constructor, so both
        /// creation paths register identical metadata.
        /// </summary>
        public ProcessStateCaseStatusCheckBase(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "PROJPROCSTATECHKCASE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "PROJPROCSTATECHKCASEKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJPROCSTATECHKKEY", "APPROJPROCSTATECHKKEY", "PROJPROCSTATECHECK"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Column CASEINFOSTATUS, length 10 in the schema; both accessors may load the stored row
        /// first through CanAutoLoad and LoadByKey.
        /// </summary>
        public virtual string CaseInfoStatus {
            get {
                if (this.CanAutoLoad("CASEINFOSTATUS")) {
                    this.LoadByKey();
                }
                return this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
            }
            set {
                if (this.CanAutoLoad("CASEINFOSTATUS")) {
                    this.LoadByKey();
                }
                bool isOnPropertyChanged = false;
                // The comparison uses the raw incoming value, before any normalisation, so the
                // dirty flag and the change event depend on the argument, while the stored value
                // may end up as the string default instead.
                if ((this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS != value)) {
                    this._processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
                    isOnPropertyChanged = true;
                }
                // An empty input is stored as NullDefault.StringDefault and flagged null; any
                // other value is stored as given and flagged not null.
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
                    this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    this._processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
                    this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = value;
                }
                // The event carries the stored, normalised value, not the raw argument.
                if (isOnPropertyChanged) {
                    this.InternalOnPropertyChanged("CASEINFOSTATUS", this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
                }
            }
        }
        
        /// <summary>
        /// Primary key property; unlike the other accessors, it never calls CanAutoLoad or
        /// LoadByKey.
        /// </summary>
        public virtual int ProcessStateCaseStatusCheckKey {
            get {
                return this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY;
            }
            set {
                bool isOnPropertyChanged = false;
                bool internalOnPropertyChanged = false;
                // A change of key makes any loaded data refer to another row, so IsValid and
                // IsLoaded are cleared along with marking the field dirty.
                if ((this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY != value)) {
                    this._processStateCaseStatusCheckBaseData.SetDirty("PROJPROCSTATECHKCASEKEY");
                    internalOnPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    isOnPropertyChanged = true;
                }
                // Same normalisation as for strings: an empty key is stored as
                // NullDefault.IntDefault and flagged null.
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._processStateCaseStatusCheckBaseData.SetNull("PROJPROCSTATECHKCASEKEY");
                    this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._processStateCaseStatusCheckBaseData.SetNotNull("PROJPROCSTATECHKCASEKEY");
                    this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY = value;
                }
                // NotifyParent runs before the property-changed event; both fire only when the new
                // key differed from the stored one.
                if (isOnPropertyChanged) {
                    this.NotifyParent();
                }
                if (internalOnPropertyChanged) {
                    this.InternalOnPropertyChanged("PROJPROCSTATECHKCASEKEY", this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY);
                }
            }
        }
        
        /// <summary>
        /// Navigation to the parent ProcessStateStatusCheck record named by APPROJPROCSTATECHKKEY;
        /// the getter can write to the data store, so reading it has side effects.
        /// </summary>
        public virtual IProcessStateStatusCheck ProcessStateStatusCheckKey {
            get {
                if (this.CanAutoLoad("APPROJPROCSTATECHKKEY")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
                // A foreign key still at IntDefault is replaced with 1, the same value the schema
                // lists as this column's default, and flagged not null before the child lookup;
                // this write does not mark the field dirty.
                if ((this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                    this._processStateCaseStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                }
                // GetChild fills component by reference and reports its outcome in result, which
                // the next test inspects.
                result = this.GetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", ref component, true);
                // When the first result entry has code 30, the local key is pushed into the child;
                // otherwise, if a child came back, its key is copied into this record and a change
                // event fires even if the value is the same.
                if ((result[0].Code == 30)) {
                    ((IProcessStateStatusCheckBase)((IProcessStateStatusCheck)(component))).ProcessStateStatusCheckKey = this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                }
                else if ((component != null)) {
                    this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)((IProcessStateStatusCheck)(component))).ProcessStateStatusCheckKey;
                    this.InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }
                // Can return null when GetChild supplies no component; CheckChildrenInDatabase
                // tests for that.
                return ((IProcessStateStatusCheck)(component));
            }
            set {
                if (this.CanAutoLoad("APPROJPROCSTATECHKKEY")) {
                    this.LoadByKey();
                }
                bool isOnPropertyChanged = false;
                // Marks the column dirty when clearing a key that was set, or when the new child's
                // key differs from the stored one; assigning a child with the same key leaves the
                // dirty flag alone.
                if ((((value == null) 
                            && (this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey)))) {
                    this._processStateCaseStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                    isOnPropertyChanged = true;
                }
                // A null value, or a child whose key is 0, detaches the child and sets the column
                // to 1 rather than IntDefault; for example, assigning a new child with key 0
                // leaves APPROJPROCSTATECHKKEY at 1. Any other child is attached with SetChild and
                // its key copied.
                if (((value == null) 
                            || (((IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey == 0))) {
                    this.RemoveChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheckKey");
                    this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY = 1;
                }
                else {
                    this.SetChild("Welririx.CDR.Project.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", ((Welririx.Core.Business.IComponent)(value)));
                    this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(value)).ProcessStateStatusCheckKey;
                }
                // The column is flagged not null on every path, since both branches store a
                // concrete key.
                this._processStateCaseStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                if (isOnPropertyChanged) {
                    this.InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                }
            }
        }
        
        /// <summary>
        /// Returns the live data object itself, so writes to its public fields bypass the dirty
        /// flags and change events of the setters.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublishedAPI)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._processStateCaseStatusCheckBaseData;
            }
        }
        
        /// <summary>
        /// Fixed licence name that does not depend on instance state.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Project";
            }
        }
        
        /// <summary>
        ///  Before saving, this method validates that all fields that are required are set.
        /// </summary>
        /// <returns>Result Set</returns>
        protected override Welririx.Core.Result CheckAllRequired() {
            // Adds no required-field checks of its own; the returned result is whatever the base
            // check produces.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        /// <summary>
        ///  Checks to see if all children are in the database yet.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            // Starts from the base check's result and appends any problems found with the linked
            // parent record.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result childInDatabaseResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            // Each use of ProcessStateStatusCheckKey below runs the full getter, including
            // GetChild and possible key writes, so this method can change APPROJPROCSTATECHKKEY as
            // a side effect.
            if ((this.ProcessStateStatusCheckKey != null)) {
                childInDatabaseResult = ((Welririx.Core.Business.IComponent)(this.ProcessStateStatusCheckKey)).CheckInDatabase();
                // A linked record that is not in the database adds error 3724000 followed by the
                // child's own result, so callers see both.
                if ((childInDatabaseResult.IsSuccess == false)) {
                    result = result.Add(new Welririx.Core.Result(3724000, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheckKey")));
                    result = result.Add(childInDatabaseResult);
                }
                else if (this.IsDirty("APPROJPROCSTATECHKKEY") 
                            && (((Welririx.Core.Business.IComponent)(this.ProcessStateStatusCheckKey)).IsEffective == false) 
                            && ((Welririx.Core.Business.IReadOnlyComponent)(this.ProcessStateStatusCheckKey)).IsLoaded) {
                    result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheckKey")));
                }
                else {
                    // Assigning the property to itself runs the setter, which registers the child
                    // again with SetChild and copies its current key into APPROJPROCSTATECHKKEY,
                    // or resets the column to 1 if that key is 0.
                    this.ProcessStateStatusCheckKey = this.ProcessStateStatusCheckKey;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Name-based read; names are matched case-insensitively, anything not listed falls through
        /// to the base class, and value-type columns come back boxed.
        /// </summary>
        public override object GetDataValue(string name) {
            object returnValue;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._processStateCaseStatusCheckBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._processStateCaseStatusCheckBaseData.ADDDTTM;
                    break;
                case "APPROJPROCSTATECHKKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY;
                    break;
                case "CASEINFOSTATUS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._processStateCaseStatusCheckBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    returnValue = this._processStateCaseStatusCheckBaseData.MODDTTM;
                    break;
                // The primary key is returned without an auto-load check, matching its typed
                // property.
                case "PROJPROCSTATECHKCASEKEY":
                    returnValue = this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY;
                    break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
        }
        
        /// <summary>
        /// Adds one foreign-key description, from this table's APPROJPROCSTATECHKKEY to the same
        /// column on PROJPROCSTATECHECK, to the supplied pool; existing entries are left in place,
        /// and the result is always Success.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // The pool is keyed by the string ending in 1, used in both this check and the Add, so
            // a second call with the same pool adds nothing.
            if (!(oFKRelationships.ContainsKey("FK_PROJPROCSTATECHKCASE1"))) {
                Welririx.Core.Data.CRelation cr = new Welririx.Core.Data.CRelation();
                cr.Name = "FK_PROJPROCSTATECHKCASE";
                cr.FromProdFamAndTable = "CDR.Project.PROJPROCSTATECHKCASE";
                cr.FromKey = "APPROJPROCSTATECHKKEY";
                cr.ToProdFamAndTable = "CDR.Project.PROJPROCSTATECHECK";
                cr.ToKey = "APPROJPROCSTATECHKKEY";
                cr.CommonID = "ProcessStateCaseStatusCheck";
                oFKRelationships.Add("FK_PROJPROCSTATECHKCASE1", cr);
            }
            return result;
        }
        
        /// <summary>
        /// Returns the shared schema, building it on first use with double-checked locking: the
        /// outer null test skips the lock once it is built, and the inner test stops a thread that
        /// waited on the lock from building again.
        /// </summary>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        // The table is filled in a local and assigned to m_SchemaTable only after
                        // every column has been added.
                        Welririx.Core.Data.SchemaTable table = new Welririx.Core.Data.SchemaTable();
                        table.Name = "PROJPROCSTATECHKCASE";
                        table.Owner = "CDR_Project";
                        table.CommonID = "ProcessStateCaseStatusCheck";
                        table.ProductFamily = "CDR.Project";
                        table.HasNullRec = false;
                        table.Moniker = "Welririx.CDR.Project.ProcessStateCaseStatusCheck";
                        table.TableType = Welririx.Core.Data.TableType.EDMSChild;
                        // Each column repeats the same pattern: create it, set its name, common
                        // ID, type code, owner table, length and defaults, then add it under its
                        // column name.
                        Welririx.Core.Data.SchemaColumn column;
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = table;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        table.Columns.Add("ADDBY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = table;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        // The added timestamp is the only column here with a database expression
                        // as its default; the modified timestamp has an empty default.
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        table.Columns.Add("ADDDTTM", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "CASEINFOSTATUS";
                        column.CommonID = "CaseInfoStatus";
                        column.DataType = "V";
                        column.ParentObject = table;
                        column.Length = 10;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        table.Columns.Add("CASEINFOSTATUS", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = table;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        table.Columns.Add("MODBY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = table;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        table.Columns.Add("MODDTTM", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "PROJPROCSTATECHKCASEKEY";
                        column.CommonID = "ProcessStateCaseStatusCheckKey";
                        column.DataType = "I";
                        column.ParentObject = table;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        // The primary key column is the only entry added to PrimaryKeyColl, and it
                        // refers to a separate ZEQ_ table.
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_PROJPROCSTATECHKCASE";
                        table.PrimaryKeyColl.Add("PROJPROCSTATECHKCASEKEY");
                        table.Columns.Add("PROJPROCSTATECHKCASEKEY", column);
                        column = new Welririx.Core.Data.SchemaColumn();
                        column.Name = "APPROJPROCSTATECHKKEY";
                        column.CommonID = "ProcessStateStatusCheckKey";
                        column.DataType = "I";
                        column.ParentObject = table;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        // The default "1" matches the value the ProcessStateStatusCheckKey
                        // accessors write when no parent is set.
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Project.PROJPROCSTATECHECK";
                        column.FKeyAsCommonID = "CDR.Project.ProcessStateStatusCheck";
                        column.FKeyColName = "APPROJPROCSTATECHKKEY";
                        table.Columns.Add("APPROJPROCSTATECHKKEY", column);
                        m_SchemaTable = table;
                    }
                }
            }
            // Every call, the first included, hands the caller the same shared instance.
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>
        ///  Gets the table name of the child collection.
        /// </summary>
        /// <remarks>
        ///  This class has no child collections, so this function returns null.
        /// </remarks>
        /// <param name="sFKCommonID">The common ID of the FK pointing to the collection.</param>
        /// <returns>Always null.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Instance hook that takes the static schema and then lets the base append parent-class
        /// columns; the append runs only when GetSchemaTable reports success, which GetSchemaTable
        /// above always does.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Name-based write: for each known column it auto-loads where allowed, checks the runtime
        /// type and, on a change, marks the field dirty, stores the value and raises the change
        /// event. Unlike the typed properties, it stores empty values as given rather than
        /// replacing them with NullDefault values.
        /// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    // A value of any other type, null included, fails this test; the method then
                    // returns a FatalError result with code 28011 and leaves the field unchanged.
                    // For example, passing 5 for ADDBY gives that error.
                    if (value is string) {
                        if (((string)(value) != this._processStateCaseStatusCheckBaseData.ADDBY)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("ADDBY");
                            this._processStateCaseStatusCheckBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._processStateCaseStatusCheckBaseData.ADDBY);
                        }
                        // The null flag is updated on every accepted write, even when the value
                        // was unchanged and no event fired.
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if (((System.DateTime)(value) != this._processStateCaseStatusCheckBaseData.ADDDTTM)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("ADDDTTM");
                            this._processStateCaseStatusCheckBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._processStateCaseStatusCheckBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "APPROJPROCSTATECHKKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    // Only a boxed int passes; a long such as 5L is rejected even though its value
                    // would fit.
                    if (value is int) {
                        // Writing the foreign key here changes only the column and does not attach
                        // or detach the child component, unlike the ProcessStateStatusCheckKey
                        // setter.
                        if (((int)(value) != this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("APPROJPROCSTATECHKKEY");
                            this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPROJPROCSTATECHKKEY", this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("APPROJPROCSTATECHKKEY");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("APPROJPROCSTATECHKKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "CASEINFOSTATUS":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value) != this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("CASEINFOSTATUS");
                            this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = ((string)(value));
                            this.InternalOnPropertyChanged("CASEINFOSTATUS", this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("CASEINFOSTATUS");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("CASEINFOSTATUS");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if (value is string) {
                        if (((string)(value) != this._processStateCaseStatusCheckBaseData.MODBY)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("MODBY");
                            this._processStateCaseStatusCheckBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._processStateCaseStatusCheckBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("MODBY");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if (((System.DateTime)(value) != this._processStateCaseStatusCheckBaseData.MODDTTM)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("MODDTTM");
                            this._processStateCaseStatusCheckBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._processStateCaseStatusCheckBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                // Key writes skip auto-load; on a change they also clear IsValid and IsLoaded and
                // notify the parent before raising the change event, as the typed key setter does.
                case "PROJPROCSTATECHKCASEKEY":
                    if (value is int) {
                        if (((int)(value) != this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY)) {
                            this._processStateCaseStatusCheckBaseData.SetDirty("PROJPROCSTATECHKCASEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("PROJPROCSTATECHKCASEKEY", this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._processStateCaseStatusCheckBaseData.SetNull("PROJPROCSTATECHKCASEKEY");
                        }
                        else {
                            this._processStateCaseStatusCheckBaseData.SetNotNull("PROJPROCSTATECHKCASEKEY");
                        }
                    }
                    else {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.FatalError, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    // Unknown names are passed on to the base class, whose result is returned.
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        ///  Sets all data values to their default values.
        /// </summary>
        /// <remarks>
        ///  This function is called when a new component is created. Changing any of the data values
        ///  in this method will not cause the component to become dirty.
        /// </remarks>
        public override void SetDefaultValues() {
            // Writes go straight to the data object, bypassing the property setters and their
            // events; the foreign key starts at IntDefault, which the ProcessStateStatusCheckKey
            // getter later replaces with 1.
            this._processStateCaseStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._processStateCaseStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._processStateCaseStatusCheckBaseData.APPROJPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._processStateCaseStatusCheckBaseData.CASEINFOSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
            this._processStateCaseStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._processStateCaseStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._processStateCaseStatusCheckBaseData.PROJPROCSTATECHKCASEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            // The base reset runs after this class's own fields are set.
            base.SetDefaultValues();
        }
    }
}
