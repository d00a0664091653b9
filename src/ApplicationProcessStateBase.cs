/*
 * Maps one row of the PROJPROCESSSTATE table onto a business component whose column values live in
 * a nested ApplicationProcessStateBaseData object, which the column properties read and write.
 * Most typed getters first ask CanAutoLoad and call LoadByKey, so the row is fetched on demand.
 * Setters record dirty and null flags and raise InternalOnPropertyChanged when the stored value
 * differs. Reference properties pair a foreign key column with a child component handled through
 * GetChild, SetChild and RemoveChild, and collection properties pass this row's primary key to
 * their child collections. GetDataValue and SetDataValue give the same columns untyped, name-based
 * access, while the static GetSchemaTable and GetFKRelationships describe the table and its
 * foreign keys once for all instances.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Project {
    
    
    /// <summary>
    /// ApplicationProcessState business object base class
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationProcessStateBase : Welririx.Core.Business.Component, IApplicationProcessStateBase {
        
        /// <summary>
        /// Schema description shared by every instance and by derived classes, since the field is
        /// protected and static. It stays null until the first GetSchemaTable call builds it. After
        /// that, GetSchemaTable returns this same reference to every caller instead of building
        /// another table.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Lock object used only by GetSchemaTable, so that threads making the first call at the
        /// same time do not each build and publish their own schema table.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Holds the raw column values, together with the per-column dirty and null flags set
        /// through SetDirty, SetNull and SetNotNull. The field initializer runs before any
        /// constructor body, so SetDefaultValues can write into this object when the constructors
        /// call it. UnderlyingDataStore hands out this same instance.
        /// </summary>
        private ApplicationProcessStateBaseData _applicationProcessStateBaseData = new ApplicationProcessStateBaseData();

        /// <summary>
        /// Initialize a new object with default values.
        /// </summary>
        public ApplicationProcessStateBase() {
            // The table name has to be set first because each DBRef below is built from
            // m_sTableName. APPROJPROCESSSTATEKEY is the only key column. APPROJDEFNKEY and CODE
            // are the two ID columns, the same pair the schema marks UNIQUE. The parent linkage
            // ties APPROJDEFNKEY to the PROJAPPLTYPE table.
            m_sTableName = "PROJPROCESSSTATE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJPROCESSSTATEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJDEFNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body. This class's override writes only into the data
            // object created by the field initializer.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs when the component is deserialized. The base constructor first restores its state
        /// from info. The table name, key column, ID columns, parent linkage and SetDefaultValues
        /// call from the default constructor are then repeated unchanged. Any change to that setup
        /// has to be made in both constructors, or deserialized objects will differ from new ones.
        /// </summary>
        public ApplicationProcessStateBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PROJPROCESSSTATE";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJPROCESSSTATEKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPROJDEFNKEY"));
            IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Keeps the enum in STAT as one character. The setter writes the character whose code
        /// equals the enum value, and the getter casts the first character back to the enum. An
        /// empty STAT reads as enum value 32, and setting enum value 32 stores the null default, so
        /// that value and an empty column stand for each other. Only the first character is read,
        /// so a longer string stored through SetDataValue yields the enum of its first character.
        /// </summary>
        public virtual ApplicationStatus ApplicationStatus {
            get {
                if (CanAutoLoad("STAT")) {
                    LoadByKey();
                }
                string theValue = _applicationProcessStateBaseData.STAT;
                if (theValue.Length == 0) {
                    return ((ApplicationStatus)(32));
                }
                return ((ApplicationStatus)(theValue[0]));
            }
            set {
                // Setters here share one pattern. They auto-load if allowed, compare the new value
                // with the stored one to set dirty and changed, then store either the null default
                // with SetNull or the value with SetNotNull. Last, they raise
                // InternalOnPropertyChanged with the value now stored, so handlers already see it.
                // Setting an equal value leaves the dirty flag alone and raises nothing, but the
                // null flag is still rewritten.
                bool changed = false;
                if (CanAutoLoad("STAT")) {
                    LoadByKey();
                }
                if (_applicationProcessStateBaseData.STAT != ((char)(value)).ToString()) {
                    _applicationProcessStateBaseData.SetDirty("STAT");
                    changed = true;
                }
                if (value == ((ApplicationStatus)(32))) {
                    _applicationProcessStateBaseData.SetNull("STAT");
                    _applicationProcessStateBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("STAT");
                    _applicationProcessStateBaseData.STAT = ((char)(value)).ToString();
                }
                if (changed) {
                    InternalOnPropertyChanged("STAT", _applicationProcessStateBaseData.STAT);
                }
            }
        }
        
        /// <summary>
        /// Stores the enum's integer value in STATDATETYPE. Enum value 0 counts as empty: the
        /// setter stores IntDefault and marks the column null, so the getter then returns
        /// IntDefault cast to the enum rather than the 0 that was set.
        /// </summary>
        public virtual ProjectApplicationStatusDate ApplicationStatusDateType {
            get {
                if (CanAutoLoad("STATDATETYPE")) {
                    LoadByKey();
                }
                return ((ProjectApplicationStatusDate)(_applicationProcessStateBaseData.STATDATETYPE));
            }
            set {
                bool changed = false;
                if (CanAutoLoad("STATDATETYPE")) {
                    LoadByKey();
                }
                if (_applicationProcessStateBaseData.STATDATETYPE != ((int)(value))) {
                    _applicationProcessStateBaseData.SetDirty("STATDATETYPE");
                    changed = true;
                }
                if (value == ((ProjectApplicationStatusDate)(0))) {
                    _applicationProcessStateBaseData.SetNull("STATDATETYPE");
                    _applicationProcessStateBaseData.STATDATETYPE = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
                    _applicationProcessStateBaseData.STATDATETYPE = ((int)(value));
                }
                if (changed) {
                    InternalOnPropertyChanged("STATDATETYPE", _applicationProcessStateBaseData.STATDATETYPE);
                }
            }
        }
        
        /// <summary>
        /// Resolves the application type this state belongs to as a child component keyed by
        /// APPROJDEFNKEY. Reading the property can change the row: a key still at IntDefault is
        /// replaced by 1, the schema default for this column, and marked not null before GetChild
        /// runs. GetChild fills cType. The code in its first result decides whether the key flows
        /// into the child or is copied back from it.
        /// </summary>
        public virtual IApplicationType ApplicationType {
            get {
                if (CanAutoLoad("APPROJDEFNKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result resultChild = null;
                Welririx.Core.Business.IComponent cType = null;
                // The substitution happens before GetChild, so the code-30 branch below hands the
                // child 1 rather than IntDefault. No dirty flag is set for this change.
                if (_applicationProcessStateBaseData.APPROJDEFNKEY == Welririx.Core.Business.NullDefault.IntDefault) {
                    _applicationProcessStateBaseData.APPROJDEFNKEY = 1;
                    _applicationProcessStateBaseData.SetNotNull("APPROJDEFNKEY");
                }
                resultChild = GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", out cType);
                // When GetChild's first result has code 30, this row's key is written into the
                // child's ApplicationTypeKey. Otherwise, if a child came back, its key is copied
                // into APPROJDEFNKEY. If cType is null, the getter returns null and leaves the key
                // as it is.
                if (resultChild[0].Code == 30) {
                    ((IApplicationTypeBase)((IApplicationType)(cType))).ApplicationTypeKey = _applicationProcessStateBaseData.APPROJDEFNKEY;
                }
                else 
                if ((cType != null)){
                    // The notification in this branch fires on every such read, even when the
                    // child's key equals the stored one, because no comparison or SetDirty comes
                    // before it.
                    _applicationProcessStateBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)((IApplicationType)(cType))).ApplicationTypeKey;
                    InternalOnPropertyChanged("APPROJDEFNKEY", _applicationProcessStateBaseData.APPROJDEFNKEY);
                }
                return ((IApplicationType)(cType));
            }
            // A changed reference marks the key dirty and sets IsValid false, because
            // APPROJDEFNKEY is one of the ID columns. If IsEmptyValue judges the new value empty,
            // ProcessStateKey is also cleared through its property, which resets IsLoaded and
            // calls NotifyParent before the APPROJDEFNKEY change is announced.
            set {
                if (CanAutoLoad("APPROJDEFNKEY")) {
                    LoadByKey();
                }
                bool changed = false;
                // The change test covers two cases. A null value counts as a change unless the key
                // already holds IntDefault. A non-null value counts when its ApplicationTypeKey
                // differs from the stored key. Example: with stored key 5, a type with key 5 is no
                // change, while a type with key 7 is.
                if (((value == null) 
                            && (_applicationProcessStateBaseData.APPROJDEFNKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationProcessStateBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)(value)).ApplicationTypeKey))) {
                    _applicationProcessStateBaseData.SetDirty("APPROJDEFNKEY");
                    changed = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ProcessStateKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                // A null value, or a type whose key is 0, is detached with RemoveChild and stored
                // as 1 rather than as a null default. Any other type becomes the child through
                // SetChild and its key is copied in. In both branches the column is then marked
                // not null.
                if ((value == null) 
                            || (((IApplicationTypeBase)(value)).ApplicationTypeKey == 0)) {
                    RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationType");
                    _applicationProcessStateBaseData.APPROJDEFNKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationType", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationProcessStateBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)(value)).ApplicationTypeKey;
                }
                _applicationProcessStateBaseData.SetNotNull("APPROJDEFNKEY");
                if (changed) {
                    InternalOnPropertyChanged("APPROJDEFNKEY", _applicationProcessStateBaseData.APPROJDEFNKEY);
                }
            }
        }
        
        public virtual string Code {
            get {
                if (CanAutoLoad("CODE")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.CODE;
            }
            // CODE is an ID column alongside APPROJDEFNKEY, so any change sets IsValid false. If
            // the new code is empty as IsEmptyValue judges it, ProcessStateKey is cleared first,
            // which resets IsLoaded and notifies the parent, and only then is CODE stored as
            // StringDefault with the null flag and announced.
            set {
                if (CanAutoLoad("CODE")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.CODE != value) {
                    _applicationProcessStateBaseData.SetDirty("CODE");
                    changed = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        ProcessStateKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("CODE");
                    _applicationProcessStateBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("CODE");
                    _applicationProcessStateBaseData.CODE = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("CODE", _applicationProcessStateBaseData.CODE);
                }
            }
        }
        
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.COMMENTS;
            }
            // COMMENTS has no identity role, so a change only marks it dirty and raises a
            // notification. Empty input is stored as StringDefault with the null flag. This setter
            // never writes COMMENTS_SEARCH, which can be changed only through SetDataValue.
            set {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.COMMENTS != value) {
                    _applicationProcessStateBaseData.SetDirty("COMMENTS");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("COMMENTS");
                    _applicationProcessStateBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("COMMENTS");
                    _applicationProcessStateBaseData.COMMENTS = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>
        /// Child collection tied to this state through its primary key. When GetChild's first
        /// result has code 30, the collection's Milestone is set to APPROJPROCESSSTATEKEY. No
        /// auto-load happens first, so the key used is whatever is in memory at that moment. Calls
        /// that return any other code leave Milestone as it was.
        /// </summary>
        public virtual IConstraintCollection Constraints {
            get {
                Welririx.Core.Business.IComponent cType;
                Welririx.Core.Result resultChild = GetChild("Welririx.CDR.Project.ConstraintCollection", "Constraints", out cType);
                if (resultChild[0].Code == 30) {
                    ((IConstraintCollectionBase)((IConstraintCollection)(cType))).Milestone = _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
                }
                return ((IConstraintCollection)(cType));
            }
        }
        
        /// <summary>
        /// Self-reference: NEXTSTATEKEY points at the primary key of another row in the same table,
        /// as the NEXTSTATEKEY relation in GetFKRelationships also records. The getter follows the
        /// ApplicationType pattern. IntDefault is replaced by 1 and marked not null before
        /// GetChild. The key is pushed into the child's ProcessStateKey on code 30; otherwise it is
        /// copied back from a returned child with a notification.
        /// </summary>
        public virtual IApplicationProcessState DefaultNextState {
            get {
                if (CanAutoLoad("NEXTSTATEKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result resultChild = null;
                Welririx.Core.Business.IComponent cType = null;
                if (_applicationProcessStateBaseData.NEXTSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault) {
                    _applicationProcessStateBaseData.NEXTSTATEKEY = 1;
                    _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                }
                resultChild = GetChild("Welririx.CDR.Project.ApplicationProcessState", "DefaultNextState", out cType);
                if (resultChild[0].Code == 30) {
                    ((IApplicationProcessStateBase)((IApplicationProcessState)(cType))).ProcessStateKey = _applicationProcessStateBaseData.NEXTSTATEKEY;
                }
                else 
                if ((cType != null)){
                    _applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)((IApplicationProcessState)(cType))).ProcessStateKey;
                    InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                }
                return ((IApplicationProcessState)(cType));
            }
            // Unlike the ApplicationType setter, a change here leaves IsValid and ProcessStateKey
            // alone, because NEXTSTATEKEY is not an ID column. A null state, or one whose
            // ProcessStateKey is 0, is detached with RemoveChild and stored as 1. Any other state
            // becomes the child and supplies the key.
            set {
                if (CanAutoLoad("NEXTSTATEKEY")) {
                    LoadByKey();
                }
                bool changed = false;
                if (((value == null) 
                            && (_applicationProcessStateBaseData.NEXTSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationProcessStateBaseData.NEXTSTATEKEY != ((IApplicationProcessStateBase)(value)).ProcessStateKey))) {
                    _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                    changed = true;
                }
                if ((value == null) 
                            || (((IApplicationProcessStateBase)(value)).ProcessStateKey == 0)) {
                    RemoveChild("Welririx.CDR.Project.ApplicationProcessState", "DefaultNextState");
                    _applicationProcessStateBaseData.NEXTSTATEKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Project.ApplicationProcessState", "DefaultNextState", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)(value)).ProcessStateKey;
                }
                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                if (changed) {
                    InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// Integer ordering value. The schema default and SetDefaultValues both set it to 0. If
        /// IsEmptyValue treats the given integer as empty, IntDefault is stored with the null flag
        /// instead of the value passed in, so the getter can return a value other than the one set.
        /// </summary>
        public virtual int DisplayOrder {
            get {
                if (CanAutoLoad("DISPLAYORDER")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.DISPLAYORDER;
            }
            set {
                if (CanAutoLoad("DISPLAYORDER")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.DISPLAYORDER != value) {
                    _applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("DISPLAYORDER");
                    _applicationProcessStateBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
                    _applicationProcessStateBaseData.DISPLAYORDER = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("DISPLAYORDER", _applicationProcessStateBaseData.DISPLAYORDER);
                }
            }
        }
        
        /// <summary>
        /// Lower bound of the period IsEffective checks. An empty date is stored as
        /// DateTimeDefault, which IsEffective treats as no lower bound.
        /// </summary>
        public virtual System.DateTime EffectiveDate {
            get {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.EFFDATE;
            }
            set {
                if (CanAutoLoad("EFFDATE")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.EFFDATE != value) {
                    _applicationProcessStateBaseData.SetDirty("EFFDATE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("EFFDATE");
                    _applicationProcessStateBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("EFFDATE");
                    _applicationProcessStateBaseData.EFFDATE = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("EFFDATE", _applicationProcessStateBaseData.EFFDATE);
                }
            }
        }
        
        /// <summary>
        /// Upper bound of the period IsEffective checks. Storing DateTimeDefault, as the empty case
        /// does, means no expiry.
        /// </summary>
        public virtual System.DateTime ExpireDate {
            get {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                return _applicationProcessStateBaseData.EXPDATE;
            }
            set {
                if (CanAutoLoad("EXPDATE")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.EXPDATE != value) {
                    _applicationProcessStateBaseData.SetDirty("EXPDATE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("EXPDATE");
                    _applicationProcessStateBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("EXPDATE");
                    _applicationProcessStateBaseData.EXPDATE = value;
                }
                if (changed) {
                    InternalOnPropertyChanged("EXPDATE", _applicationProcessStateBaseData.EXPDATE);
                }
            }
        }
        
        /// <summary>
        /// When GetChild's first result has code 30, the inspection type collection's
        /// AddOnProcessState is set to this row's primary key. As with Constraints, nothing is
        /// loaded first and other result codes leave the collection untouched.
        /// </summary>
        public virtual IInspectionTypeCollection InspectionTypes {
            get {
                Welririx.Core.Business.IComponent cType;
                Welririx.Core.Result resultChild = GetChild("Welririx.CDR.Project.InspectionTypeCollection", "InspectionTypes", out cType);
                if (resultChild[0].Code == 30) {
                    ((IInspectionTypeCollectionBase)((IInspectionTypeCollection)(cType))).AddOnProcessState = _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
                }
                return ((IInspectionTypeCollection)(cType));
            }
        }
        
        /// <summary>
        /// Stored in APPLEXPDATECALCREQD as the string "Y" or "N". The getter returns true only for
        /// exactly "Y", so any other stored string, including one written through SetDataValue,
        /// reads as false. The setter stores "N" when IsEmptyValue judges the bool empty, and "Y"
        /// or "N" otherwise, so after this setter the column holds one of those two letters.
        /// </summary>
        public virtual bool IsApplicationExpirationDateCalculationRequired {
            get {
                if (CanAutoLoad("APPLEXPDATECALCREQD")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.APPLEXPDATECALCREQD == "Y");
            }
            set {
                if (CanAutoLoad("APPLEXPDATECALCREQD")) {
                    LoadByKey();
                }
                bool changed = false;
                // The change test compares the stored string with "Y" or "N" before the empty case
                // is applied. A column holding any other string therefore counts as changed
                // whichever bool is set.
                if (_applicationProcessStateBaseData.APPLEXPDATECALCREQD != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
                    _applicationProcessStateBaseData.APPLEXPDATECALCREQD = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("APPLEXPDATECALCREQD", _applicationProcessStateBaseData.APPLEXPDATECALCREQD);
                }
            }
        }
        
        /// <summary>
        /// Same "Y"/"N" encoding in COMPLETEDSTATEFLAG. Here the schema default and
        /// SetDefaultValues both use "N". A new object therefore reads false, and setting false on
        /// it raises no change and sets no dirty flag.
        /// </summary>
        public virtual bool IsCompletedProcessState {
            get {
                if (CanAutoLoad("COMPLETEDSTATEFLAG")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG == "Y");
            }
            set {
                if (CanAutoLoad("COMPLETEDSTATEFLAG")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                    _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _applicationProcessStateBaseData.COMPLETEDSTATEFLAG);
                }
            }
        }
        
        /// <summary>
        /// Same encoding in INITIALSTATEFLAG, also defaulted to "N" by the schema and by
        /// SetDefaultValues. A new object reads false, and only setting true marks the column
        /// dirty.
        /// </summary>
        public virtual bool IsInitialProcessState {
            get {
                if (CanAutoLoad("INITIALSTATEFLAG")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.INITIALSTATEFLAG == "Y");
            }
            set {
                if (CanAutoLoad("INITIALSTATEFLAG")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.INITIALSTATEFLAG != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                    _applicationProcessStateBaseData.INITIALSTATEFLAG = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("INITIALSTATEFLAG", _applicationProcessStateBaseData.INITIALSTATEFLAG);
                }
            }
        }
        
        /// <summary>
        /// Reference to an event handler record. NEXTSTATEFRMLA matches HANDLERKEY in the Core
        /// EVENTHANDLER table, as recorded in GetFKRelationships. The getter replaces IntDefault
        /// with 1 before GetChild, pushes the key into the handler's HandlerKey on code 30, and
        /// otherwise copies a returned handler's key back with a notification.
        /// </summary>
        public virtual Welririx.Core.IEventHandler NextStateFormula {
            get {
                if (CanAutoLoad("NEXTSTATEFRMLA")) {
                    LoadByKey();
                }
                Welririx.Core.Result resultChild = null;
                Welririx.Core.Business.IComponent cType = null;
                if (_applicationProcessStateBaseData.NEXTSTATEFRMLA == Welririx.Core.Business.NullDefault.IntDefault) {
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
                    _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                }
                resultChild = GetChild("Welririx.Core.EventHandler", "NextStateFormula", out cType);
                if (resultChild[0].Code == 30) {
                    ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)(cType))).HandlerKey = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
                }
                else 
                if ((cType != null)){
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)(cType))).HandlerKey;
                    InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                }
                return ((Welririx.Core.IEventHandler)(cType));
            }
            set {
                if (CanAutoLoad("NEXTSTATEFRMLA")) {
                    LoadByKey();
                }
                bool changed = false;
                // The change test mirrors DefaultNextState: null counts as a change unless the key
                // is IntDefault, and a handler counts when its HandlerKey differs. A null handler,
                // or one with HandlerKey 0, is then detached and stored as 1, and the column is
                // marked not null either way.
                if (((value == null) 
                            && (_applicationProcessStateBaseData.NEXTSTATEFRMLA != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_applicationProcessStateBaseData.NEXTSTATEFRMLA != ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey))) {
                    _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                    changed = true;
                }
                if ((value == null) 
                            || (((Welririx.Core.IEventHandlerBase)(value)).HandlerKey == 0)) {
                    RemoveChild("Welririx.Core.EventHandler", "NextStateFormula");
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
                }
                else {
                    SetChild("Welririx.Core.EventHandler", "NextStateFormula", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey;
                }
                _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                if (changed) {
                    InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                }
            }
        }
        
        /// <summary>
        /// The primary key and the only entry in KeyColumns. Its getter skips CanAutoLoad and
        /// LoadByKey, so reading the key never starts a load and works on an object that has not
        /// been loaded yet.
        /// </summary>
        public virtual int ProcessStateKey {
            get {
                return _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
            }
            set {
                bool changed = false;
                // A different key marks the object invalid and not loaded, since the values held
                // no longer belong to the new key. NotifyParent runs before the property change
                // notification, and both run only when the value differs. An empty key is stored
                // as IntDefault with the null flag, which CheckAllRequired reports unless
                // ComponentStatus is Add.
                if (_applicationProcessStateBaseData.APPROJPROCESSSTATEKEY != value) {
                    _applicationProcessStateBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("APPROJPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                    _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = value;
                }
                if (changed) {
                    NotifyParent();
                }
                if (changed) {
                    InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY);
                }
            }
        }
        
        /// <summary>
        /// When GetChild's first result has code 30, the status check collection's ProcessState is
        /// set to this row's primary key. No auto-load precedes it, so the key must already be in
        /// memory for the collection to get the right value.
        /// </summary>
        public virtual IProcessStateStatusCheckCollection ProcessStateStatusChecks {
            get {
                Welririx.Core.Business.IComponent cType;
                Welririx.Core.Result resultChild = GetChild("Welririx.CDR.Project.ProcessStateStatusCheckCollection", "ProcessStateStatusChecks", out cType);
                if (resultChild[0].Code == 30) {
                    ((IProcessStateStatusCheckCollectionBase)((IProcessStateStatusCheckCollection)(cType))).ProcessState = _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
                }
                return ((IProcessStateStatusCheckCollection)(cType));
            }
        }
        
        /// <summary>
        /// Reference by string code rather than integer key: PROJAPPLICATIONSTATUS matches CODE in
        /// PROJSTATUSCODE. The getter replaces StringDefault with a single space, the schema
        /// default for this column, and marks it not null before GetChild. On code 30 the code is
        /// pushed into the child; otherwise a returned child's Code is copied back with a
        /// notification.
        /// </summary>
        public virtual IProjectStatusCode ProjectApplicationStatus {
            get {
                if (CanAutoLoad("PROJAPPLICATIONSTATUS")) {
                    LoadByKey();
                }
                Welririx.Core.Result resultChild = null;
                Welririx.Core.Business.IComponent cType = null;
                if (_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS == Welririx.Core.Business.NullDefault.StringDefault) {
                    _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = " ";
                    _applicationProcessStateBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                }
                resultChild = GetChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus", out cType);
                if (resultChild[0].Code == 30) {
                    ((Welririx.Core.Business.IComponentCode)((IProjectStatusCode)(cType))).Code = _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS;
                }
                else 
                if ((cType != null)){
                    _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = ((Welririx.Core.Business.IComponentCode)((IProjectStatusCode)(cType))).Code;
                    InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS);
                }
                return ((IProjectStatusCode)(cType));
            }
            set {
                if (CanAutoLoad("PROJAPPLICATIONSTATUS")) {
                    LoadByKey();
                }
                bool changed = false;
                // The change test compares the stored string with the child's Code, or with
                // StringDefault when value is null. A null status, or one whose Code is the empty
                // string, is detached and stored as a single space. Any other status becomes the
                // child and supplies the code.
                if (((value == null) 
                            && (_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS != Welririx.Core.Business.NullDefault.StringDefault)) 
                            || ((value != null) 
                            && (_applicationProcessStateBaseData.PROJAPPLICATIONSTATUS != ((Welririx.Core.Business.IComponentCode)(value)).Code))) {
                    _applicationProcessStateBaseData.SetDirty("PROJAPPLICATIONSTATUS");
                    changed = true;
                }
                if ((value == null) 
                            || (((Welririx.Core.Business.IComponentCode)(value)).Code == "")) {
                    RemoveChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus");
                    _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = " ";
                }
                else {
                    SetChild("Welririx.CDR.Project.ProjectStatusCode", "ProjectApplicationStatus", ((Welririx.Core.Business.IComponent)(value)));
                    _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = ((Welririx.Core.Business.IComponentCode)(value)).Code;
                }
                _applicationProcessStateBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                if (changed) {
                    InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS);
                }
            }
        }
        
        /// <summary>
        /// Like InspectionTypes, a review type collection from a code-30 GetChild result gets
        /// AddOnProcessState set to this row's primary key, with no auto-load first.
        /// </summary>
        public virtual IReviewTypeCollection ReviewTypes {
            get {
                Welririx.Core.Business.IComponent cType;
                Welririx.Core.Result resultChild = GetChild("Welririx.CDR.Project.ReviewTypeCollection", "ReviewTypes", out cType);
                if (resultChild[0].Code == 30) {
                    ((IReviewTypeCollectionBase)((IReviewTypeCollection)(cType))).AddOnProcessState = _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
                }
                return ((IReviewTypeCollection)(cType));
            }
        }
        
        /// <summary>
        /// Flag stored in SETSTATDATE with the same "Y"/"N" encoding. Unlike the completed and
        /// initial flags, SetDefaultValues and the schema give it no "N" default, so it reads as
        /// false only because the stored value is not exactly "Y".
        /// </summary>
        public virtual bool SetStatusDateOnce {
            get {
                if (CanAutoLoad("SETSTATDATE")) {
                    LoadByKey();
                }
                return (_applicationProcessStateBaseData.SETSTATDATE == "Y");
            }
            set {
                if (CanAutoLoad("SETSTATDATE")) {
                    LoadByKey();
                }
                bool changed = false;
                if (_applicationProcessStateBaseData.SETSTATDATE != (value ? "Y" : "N")) {
                    _applicationProcessStateBaseData.SetDirty("SETSTATDATE");
                    changed = true;
                }
                if (IsEmptyValue(value)) {
                    _applicationProcessStateBaseData.SetNull("SETSTATDATE");
                    _applicationProcessStateBaseData.SETSTATDATE = "N";
                }
                else {
                    _applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
                    _applicationProcessStateBaseData.SETSTATDATE = (value ? "Y" : "N");
                }
                if (changed) {
                    InternalOnPropertyChanged("SETSTATDATE", _applicationProcessStateBaseData.SETSTATDATE);
                }
            }
        }
        
        /// <summary>
        /// Whole days in local time are compared, with the time of day dropped from both sides.
        /// Take today as day D. An expiry on D-1 returns false, while an expiry on D passes the
        /// first test. After that, an effective date of D+1 returns false and one of D returns
        /// true. Either date left at DateTimeDefault is skipped, and if both are at DateTimeDefault
        /// the result is true. Each read goes through the property getters, so it may trigger
        /// LoadByKey.
        /// </summary>
        public override bool IsEffective {
            get {
                if (((ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault) 
                            && (ExpireDate.Date < System.DateTime.Now.Date))) {
                    return false;
                }
                if ((EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)) {
                    return (EffectiveDate.Date <= System.DateTime.Now.Date);
                }
                return true;
            }
        }
        
        /// <summary>
        /// Fixed license name, returned the same for every instance of this component.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Project";
            }
        }
        
        /// <summary>
        /// Exposes the live data object itself. Assigning its fields directly bypasses the dirty
        /// and null tracking and the notifications that the property setters and SetDataValue
        /// perform. The attribute tags the property with Development client visibility.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Development)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _applicationProcessStateBaseData;
            }
        }

        /// <summary>
        /// Starts from the base class result and appends failures to it. The application type must
        /// resolve to a real record and pass its own CheckRequiredIDs. If it is the null record, if
        /// APPROJDEFNKEY is null, or if that check fails, the child's failures plus the fatal
        /// 3616000 error are added. The primary key is then checked separately.
        /// </summary>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result local_result = Welririx.Core.Result.Success;
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            local_result = base.CheckAllRequired();
            if ((ApplicationType != null)) {
                result = ApplicationType.CheckRequiredIDs();
            }
            // Each use of ApplicationType here goes through the getter. A key still at IntDefault
            // has therefore already been replaced by 1 and marked not null by the time IsNull
            // runs, so the IsNullRec test is what catches that case.
            if ((ApplicationType.IsNullRec || IsNull("APPROJDEFNKEY") || (result.IsSuccess == false))) {
                local_result = local_result.Add(result);
                local_result = local_result.Add(new Welririx.Core.Result(3616000, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] {
                                "ApplicationType",
                                "ApplicationProcessState"})));
            }
            // A null primary key is accepted only while ComponentStatus is Add. In any other
            // status the fatal 3616002 error is added.
            if ((IsNull("APPROJPROCESSSTATEKEY") 
                        && (ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Add))) {
                local_result = local_result.Add(new Welririx.Core.Result(3616002, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired", new string[] {
                                "ProcessStateKey",
                                "ApplicationProcessState"})));
            }
            return local_result;
        }

        /// <summary>
        /// Checks each of the four single references in turn: ApplicationType, DefaultNextState,
        /// NextStateFormula and ProjectApplicationStatus. A reference that fails CheckInDatabase
        /// adds a fatal invalid-record error with its own code, followed by the child's own result.
        /// Effectiveness is checked only when the matching key column is dirty, so a reference that
        /// was not changed passes even if it has since stopped being effective.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result local_result = Welririx.Core.Result.Success;
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            local_result = base.CheckChildrenInDatabase();
            if ((ApplicationType != null)) {
                result = ApplicationType.CheckInDatabase();
                if (!(result.IsSuccess)) {
                    local_result = local_result.Add(new Welririx.Core.Result(3616001, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ApplicationType"})));
                    local_result = local_result.Add(result);
                }
                else 
                if ((IsDirty("APPROJDEFNKEY") 
                            && (ApplicationType.IsEffective == false))) {
                    // A loaded child that is not effective adds the fatal error 2029. A child not
                    // yet loaded is instead assigned to the property itself, which runs the getter
                    // and then the setter. The setter re-registers it through SetChild and
                    // rewrites APPROJDEFNKEY, and this branch adds no error.
                    if ((ApplicationType.IsLoaded == true)) {
                        local_result = local_result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ApplicationType"})));
                    }
                    else {
                        ApplicationType = ApplicationType;
                    }
                }
            }
            // Same checks for DefaultNextState, using 3616004 for an invalid record and the
            // NEXTSTATEKEY dirty flag for the effectiveness test.
            if ((DefaultNextState != null)) {
                result = DefaultNextState.CheckInDatabase();
                if (!(result.IsSuccess)) {
                    local_result = local_result.Add(new Welririx.Core.Result(3616004, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "DefaultNextState"})));
                    local_result = local_result.Add(result);
                }
                else 
                if ((IsDirty("NEXTSTATEKEY") 
                            && (DefaultNextState.IsEffective == false))) {
                    if ((DefaultNextState.IsLoaded == true)) {
                        local_result = local_result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "DefaultNextState"})));
                    }
                    else {
                        DefaultNextState = DefaultNextState;
                    }
                }
            }
            // Same checks for NextStateFormula, using 3616003 for an invalid record and the
            // NEXTSTATEFRMLA dirty flag.
            if ((NextStateFormula != null)) {
                result = NextStateFormula.CheckInDatabase();
                if (!(result.IsSuccess)) {
                    local_result = local_result.Add(new Welririx.Core.Result(3616003, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "NextStateFormula"})));
                    local_result = local_result.Add(result);
                }
                else 
                if ((IsDirty("NEXTSTATEFRMLA") 
                            && (NextStateFormula.IsEffective == false))) {
                    if ((NextStateFormula.IsLoaded == true)) {
                        local_result = local_result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "NextStateFormula"})));
                    }
                    else {
                        NextStateFormula = NextStateFormula;
                    }
                }
            }
            // Same checks for ProjectApplicationStatus, using 3616005 for an invalid record and
            // the PROJAPPLICATIONSTATUS dirty flag.
            if ((ProjectApplicationStatus != null)) {
                result = ProjectApplicationStatus.CheckInDatabase();
                if (!(result.IsSuccess)) {
                    local_result = local_result.Add(new Welririx.Core.Result(3616005, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ProjectApplicationStatus"})));
                    local_result = local_result.Add(result);
                }
                else 
                if ((IsDirty("PROJAPPLICATIONSTATUS") 
                            && (ProjectApplicationStatus.IsEffective == false))) {
                    if ((ProjectApplicationStatus.IsLoaded == true)) {
                        local_result = local_result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ProjectApplicationStatus"})));
                    }
                    else {
                        ProjectApplicationStatus = ProjectApplicationStatus;
                    }
                }
            }
            return local_result;
        }

        /// <summary>
        /// Untyped read by column name. The name is upper-cased before the switch, so any casing
        /// matches, and a null name throws before the switch is reached. Values come back as
        /// stored: the flags as their "Y"/"N" strings rather than bools, STAT as a string rather
        /// than the enum, and reference columns as raw keys with no child lookup or
        /// 1-for-IntDefault substitution.
        /// </summary>
        public override object GetDataValue(string name) {
            object theValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.ADDDTTM;
                    break;
                case "APPLEXPDATECALCREQD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.APPLEXPDATECALCREQD;
                    break;
                case "APPROJDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.APPROJDEFNKEY;
                    break;
                // The primary key is returned without auto-loading, matching the ProcessStateKey
                // getter.
                case "APPROJPROCESSSTATEKEY":
                    theValue = _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY;
                    break;
                case "CODE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.CODE;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    // COMMENTS_SEARCH has no typed property and is likewise returned without
                    // auto-loading.
                    theValue = _applicationProcessStateBaseData.COMMENTS_SEARCH;
                    break;
                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.COMPLETEDSTATEFLAG;
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.DISPLAYORDER;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.EXPDATE;
                    break;
                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.INITIALSTATEFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.MODDTTM;
                    break;
                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
                    break;
                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.NEXTSTATEKEY;
                    break;
                case "PROJAPPLICATIONSTATUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS;
                    break;
                case "SETSTATDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.SETSTATDATE;
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.STAT;
                    break;
                case "STATDATETYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    theValue = _applicationProcessStateBaseData.STATDATETYPE;
                    break;
                default:
                    // Names not listed here, including columns added by parent classes, are left
                    // to the base class.
                    theValue = base.GetDataValue(name);
                    break;
            }
            return theValue;
        }

        /// <summary>
        /// Gets the foreign key relationships.
        /// </summary>
        /// <param name="oFKRelationships"> The reference to a RelationPool container to fill.</param>
        /// <returns> A Result object indicating whether the method failed or succeeded.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            // Adds the table's four foreign key relations to the caller's pool. Each relation
            // links a column of this table to a key column of another table and carries a
            // CommonID. The method always returns success.
            Welririx.Core.Result local_result = Welririx.Core.Result.Success;
            // Each relation is registered under its name plus a trailing 1, while the relation's
            // own Name has no suffix. ContainsKey tests the suffixed key, so calling again with
            // the same pool adds nothing new.
            if (!(oFKRelationships.ContainsKey("FK_PROJPROCESSSTATE_PROJDFNKEY1"))) {
                Welririx.Core.Data.CRelation local_oTempRelation = new Welririx.Core.Data.CRelation();
                local_oTempRelation.Name = "FK_PROJPROCESSSTATE_PROJDFNKEY";
                local_oTempRelation.FromProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                local_oTempRelation.FromKey = "APPROJDEFNKEY";
                local_oTempRelation.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
                local_oTempRelation.ToKey = "APPROJDEFNKEY";
                local_oTempRelation.CommonID = "ApplicationProcessStates";
                oFKRelationships.Add("FK_PROJPROCESSSTATE_PROJDFNKEY1", local_oTempRelation);
            }
            if (!(oFKRelationships.ContainsKey("FK_PROJPROCSTATE_NEXTSTATEKEY1"))) {
                Welririx.Core.Data.CRelation local_oTempRelation = new Welririx.Core.Data.CRelation();
                local_oTempRelation.Name = "FK_PROJPROCSTATE_NEXTSTATEKEY";
                local_oTempRelation.FromProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                local_oTempRelation.FromKey = "NEXTSTATEKEY";
                local_oTempRelation.ToProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                local_oTempRelation.ToKey = "APPROJPROCESSSTATEKEY";
                local_oTempRelation.CommonID = "ProcessStates";
                oFKRelationships.Add("FK_PROJPROCSTATE_NEXTSTATEKEY1", local_oTempRelation);
            }
            // NEXTSTATEFRMLA links to HANDLERKEY in Core.EVENTHANDLER, the only one of the four
            // relations whose target lies outside the CDR.Project family.
            if (!(oFKRelationships.ContainsKey("FK_PROJPROCESSSTATE_NXTSTFRMLA1"))) {
                Welririx.Core.Data.CRelation local_oTempRelation = new Welririx.Core.Data.CRelation();
                local_oTempRelation.Name = "FK_PROJPROCESSSTATE_NXTSTFRMLA";
                local_oTempRelation.FromProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                local_oTempRelation.FromKey = "NEXTSTATEFRMLA";
                local_oTempRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                local_oTempRelation.ToKey = "HANDLERKEY";
                local_oTempRelation.CommonID = "ApplicationProcessState";
                oFKRelationships.Add("FK_PROJPROCESSSTATE_NXTSTFRMLA1", local_oTempRelation);
            }
            // The status relation targets the string CODE column of PROJSTATUSCODE rather than an
            // integer key, matching the string-typed ProjectApplicationStatus reference.
            if (!(oFKRelationships.ContainsKey("FK_PROJPROCESSSTATE_STATUS1"))) {
                Welririx.Core.Data.CRelation local_oTempRelation = new Welririx.Core.Data.CRelation();
                local_oTempRelation.Name = "FK_PROJPROCESSSTATE_STATUS";
                local_oTempRelation.FromProdFamAndTable = "CDR.Project.PROJPROCESSSTATE";
                local_oTempRelation.FromKey = "PROJAPPLICATIONSTATUS";
                local_oTempRelation.ToProdFamAndTable = "CDR.Project.PROJSTATUSCODE";
                local_oTempRelation.ToKey = "CODE";
                local_oTempRelation.CommonID = "ApplicationProcessState??";
                oFKRelationships.Add("FK_PROJPROCESSSTATE_STATUS1", local_oTempRelation);
            }
            return local_result;
        }

        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable"> The schema table object to return.</param>
        /// <returns> A Result object indicating whether the method failed or succeeded.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            // Builds the schema description once and then returns the cached reference. The null
            // test outside the lock skips locking once the table exists. The second test inside
            // the lock stops a thread that waited from building a second table after another
            // thread has already published one.
            Welririx.Core.Result local_result = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PROJPROCESSSTATE";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ApplicationProcessState";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.ApplicationProcessState";
                        oTable.TableType = Welririx.Core.Data.TableType.Parameter;
                        Welririx.Core.Data.SchemaColumn local_oTempColumn;
                        #region Column ADDBY
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "ADDBY";
                        local_oTempColumn.CommonID = "AddedBy";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(30));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", local_oTempColumn);
                        #endregion Column ADDBY
                        #region Column ADDDTTM
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "ADDDTTM";
                        local_oTempColumn.CommonID = "AddedDateTime";
                        local_oTempColumn.DataType = "T";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        // This column's default is a database expression string rather than a
                        // literal. SetDefaultValues puts DateTimeDefault in the field instead.
                        local_oTempColumn.DefaultValue = "GETDATE()";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", local_oTempColumn);
                        #endregion Column ADDDTTM
                        #region Column STAT
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "STAT";
                        local_oTempColumn.CommonID = "ApplicationStatus";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        // Length 1 matches the single character that the ApplicationStatus setter
                        // stores. This column, the STATDATETYPE column and the four flag columns
                        // are the ones flagged with a check constraint.
                        local_oTempColumn.Length = ((short)(1));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", local_oTempColumn);
                        #endregion Column STAT
                        #region Column STATDATETYPE
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "STATDATETYPE";
                        local_oTempColumn.CommonID = "ApplicationStatusDateType";
                        local_oTempColumn.DataType = "I";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STATDATETYPE", local_oTempColumn);
                        #endregion Column STATDATETYPE
                        #region Column APPROJDEFNKEY
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "APPROJDEFNKEY";
                        local_oTempColumn.CommonID = "ApplicationType";
                        local_oTempColumn.DataType = "I";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        // The default of 1 is the same value the ApplicationType getter and setter
                        // put in place of an unset or detached key. The unique constraint
                        // collection receives the CommonID, ApplicationType, not the column name.
                        local_oTempColumn.DefaultValue = "1";
                        local_oTempColumn.HasCheckConstraint = false;
                        local_oTempColumn.FKey = "CDR.Project.PROJAPPLTYPE";
                        local_oTempColumn.FKeyAsCommonID = "CDR.Project.ApplicationType";
                        local_oTempColumn.FKeyColName = "APPROJDEFNKEY";
                        local_oTempColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplicationType");
                        oTable.Columns.Add("APPROJDEFNKEY", local_oTempColumn);
                        #endregion Column APPROJDEFNKEY
                        #region Column CODE
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "CODE";
                        local_oTempColumn.CommonID = "Code";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(30));
                        // CODE has search orders 1 and 1. The show orders continue with EFFDATE at
                        // 2, EXPDATE at 3 and COMMENTS at 4, and every other column has 0 for
                        // both.
                        local_oTempColumn.UseSearchOrder = ((short)(1));
                        local_oTempColumn.ShowSearchOrder = ((short)(1));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        local_oTempColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");
                        oTable.Columns.Add("CODE", local_oTempColumn);
                        #endregion Column CODE
                        #region Column COMMENTS
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "COMMENTS";
                        local_oTempColumn.CommonID = "Comments";
                        local_oTempColumn.DataType = "L";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(4));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", local_oTempColumn);
                        #endregion Column COMMENTS
                        #region Column COMMENTS_SEARCH
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "COMMENTS_SEARCH";
                        local_oTempColumn.CommonID = "";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        // The 2000-character search column has an empty CommonID, in line with its
                        // having no typed property.
                        local_oTempColumn.Length = ((short)(2000));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", local_oTempColumn);
                        #endregion Column COMMENTS_SEARCH
                        #region Column NEXTSTATEKEY
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "NEXTSTATEKEY";
                        local_oTempColumn.CommonID = "DefaultNextState";
                        local_oTempColumn.DataType = "I";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        // Foreign key back into this same table's primary key, with default 1. No
                        // Key is set, so unlike APPROJDEFNKEY and CODE it is not part of the
                        // unique constraint.
                        local_oTempColumn.DefaultValue = "1";
                        local_oTempColumn.HasCheckConstraint = false;
                        local_oTempColumn.FKey = "CDR.Project.PROJPROCESSSTATE";
                        local_oTempColumn.FKeyAsCommonID = "CDR.Project.ApplicationProcessState";
                        local_oTempColumn.FKeyColName = "APPROJPROCESSSTATEKEY";
                        oTable.Columns.Add("NEXTSTATEKEY", local_oTempColumn);
                        #endregion Column NEXTSTATEKEY
                        #region Column DISPLAYORDER
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "DISPLAYORDER";
                        local_oTempColumn.CommonID = "DisplayOrder";
                        local_oTempColumn.DataType = "I";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        // Default 0 matches the 0 that SetDefaultValues writes into DISPLAYORDER.
                        local_oTempColumn.DefaultValue = "0";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DISPLAYORDER", local_oTempColumn);
                        #endregion Column DISPLAYORDER
                        #region Column EFFDATE
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "EFFDATE";
                        local_oTempColumn.CommonID = "EffectiveDate";
                        local_oTempColumn.DataType = "T";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(2));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", local_oTempColumn);
                        #endregion Column EFFDATE
                        #region Column EXPDATE
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "EXPDATE";
                        local_oTempColumn.CommonID = "ExpireDate";
                        local_oTempColumn.DataType = "T";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(3));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", local_oTempColumn);
                        #endregion Column EXPDATE
                        #region Column APPLEXPDATECALCREQD
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "APPLEXPDATECALCREQD";
                        local_oTempColumn.CommonID = "IsApplicationExpirationDateCalculationRequired";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(1));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("APPLEXPDATECALCREQD", local_oTempColumn);
                        #endregion Column APPLEXPDATECALCREQD
                        #region Column COMPLETEDSTATEFLAG
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "COMPLETEDSTATEFLAG";
                        local_oTempColumn.CommonID = "IsCompletedProcessState";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(1));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        // "N" here matches SetDefaultValues for COMPLETEDSTATEFLAG and
                        // INITIALSTATEFLAG. APPLEXPDATECALCREQD and SETSTATDATE have an empty
                        // default in the schema instead.
                        local_oTempColumn.DefaultValue = "N";
                        local_oTempColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("COMPLETEDSTATEFLAG", local_oTempColumn);
                        #endregion Column COMPLETEDSTATEFLAG
                        #region Column INITIALSTATEFLAG
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "INITIALSTATEFLAG";
                        local_oTempColumn.CommonID = "IsInitialProcessState";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(1));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "N";
                        local_oTempColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("INITIALSTATEFLAG", local_oTempColumn);
                        #endregion Column INITIALSTATEFLAG
                        #region Column MODBY
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "MODBY";
                        local_oTempColumn.CommonID = "LastModifiedBy";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(30));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", local_oTempColumn);
                        #endregion Column MODBY
                        #region Column MODDTTM
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "MODDTTM";
                        local_oTempColumn.CommonID = "LastModifiedDateTime";
                        local_oTempColumn.DataType = "T";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", local_oTempColumn);
                        #endregion Column MODDTTM
                        #region Column NEXTSTATEFRMLA
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "NEXTSTATEFRMLA";
                        local_oTempColumn.CommonID = "NextStateFormula";
                        local_oTempColumn.DataType = "I";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "1";
                        local_oTempColumn.HasCheckConstraint = false;
                        local_oTempColumn.FKey = "Core.EVENTHANDLER";
                        local_oTempColumn.FKeyAsCommonID = "Core.EventHandler";
                        local_oTempColumn.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("NEXTSTATEFRMLA", local_oTempColumn);
                        #endregion Column NEXTSTATEFRMLA
                        #region Column APPROJPROCESSSTATEKEY
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "APPROJPROCESSSTATEKEY";
                        local_oTempColumn.CommonID = "ProcessStateKey";
                        local_oTempColumn.DataType = "I";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(0));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = false;
                        // The primary key column, with its RefTable named as shown; it is the only
                        // column added to PrimaryKeyColl.
                        local_oTempColumn.Key = "PRIMARY";
                        local_oTempColumn.RefTable = "ZEQ_PROJPROCESSSTATE";
                        oTable.PrimaryKeyColl.Add("APPROJPROCESSSTATEKEY");
                        oTable.Columns.Add("APPROJPROCESSSTATEKEY", local_oTempColumn);
                        #endregion Column APPROJPROCESSSTATEKEY
                        #region Column PROJAPPLICATIONSTATUS
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "PROJAPPLICATIONSTATUS";
                        local_oTempColumn.CommonID = "ProjectApplicationStatus";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(10));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        // A single space is the same value the ProjectApplicationStatus getter and
                        // setter store when no status code is attached.
                        local_oTempColumn.DefaultValue = " ";
                        local_oTempColumn.HasCheckConstraint = false;
                        local_oTempColumn.FKey = "CDR.Project.PROJSTATUSCODE";
                        local_oTempColumn.FKeyAsCommonID = "CDR.Project.ProjectStatusCode";
                        local_oTempColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("PROJAPPLICATIONSTATUS", local_oTempColumn);
                        #endregion Column PROJAPPLICATIONSTATUS
                        #region Column SETSTATDATE
                        local_oTempColumn = new Welririx.Core.Data.SchemaColumn();
                        local_oTempColumn.Name = "SETSTATDATE";
                        local_oTempColumn.CommonID = "SetStatusDateOnce";
                        local_oTempColumn.DataType = "V";
                        local_oTempColumn.ParentObject = oTable;
                        local_oTempColumn.Length = ((short)(1));
                        local_oTempColumn.UseSearchOrder = ((short)(0));
                        local_oTempColumn.ShowSearchOrder = ((short)(0));
                        local_oTempColumn.DefaultValue = "";
                        local_oTempColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("SETSTATDATE", local_oTempColumn);
                        #endregion Column SETSTATDATE
                        // The table is published only after every column has been added, so the
                        // unlocked null test never sees a partly built table through this field.
                        m_SchemaTable = oTable;
                    }
                }
            }
            // On every path the caller receives the cached reference, including when another
            // thread built the table.
            oTable = m_SchemaTable;
            return local_result;
        }

        /// <summary>
        /// Gets the name of the table the child collection will use.
        /// </summary>
        /// <param name="sFKCommonID">The Foreign Key CommonID of the child collection.</param>
        /// <returns>The name of the table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            // Maps the four collection CommonIDs used by the collection properties to the table
            // names their children come from. The string CompareTo comparison follows the current
            // culture rules. A name not listed returns null, and a null argument throws.
            if ((sFKCommonID.CompareTo("Constraints") == 0)) {
                return "CDR.Project.Constraint";
            }
            if ((sFKCommonID.CompareTo("InspectionTypes") == 0)) {
                return "CDR.Project.InspectionType";
            }
            if ((sFKCommonID.CompareTo("ProcessStateStatusChecks") == 0)) {
                return "CDR.Project.ProcessStateStatusCheck";
            }
            if ((sFKCommonID.CompareTo("ReviewTypes") == 0)) {
                return "CDR.Project.ReviewType";
            }
            return null;
        }

        /// <summary>
        /// Gets the table through ApplicationProcessState.GetSchemaTable. Only if that succeeds
        /// does it append the parent class columns to the same table through the ref parameter. A
        /// failure result is returned as it is, and oTable is then whatever the failed call left in
        /// it.
        /// </summary>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result local_result = Welririx.Core.Result.Success;
            oTable = null;
            local_result = ApplicationProcessState.GetSchemaTable(out oTable);
            if (local_result.IsSuccess) {
                local_result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return local_result;
        }

        /// <summary>
        /// Untyped write by column name, with the name upper-cased first. Each case checks the
        /// runtime type with is. A null or wrongly typed value leaves the column unchanged and
        /// returns the fatal 28011 error, which names the column, the expected type and the value
        /// as text. Unlike the typed setters, an empty value is stored exactly as given, with only
        /// the null flag set.
        /// </summary>
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result local_result = Welririx.Core.Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // A differing string is marked dirty, stored and announced. The null flag is
                    // then set from IsEmptyValue whether or not the value changed.
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.ADDBY)) {
                            _applicationProcessStateBaseData.SetDirty("ADDBY");
                            _applicationProcessStateBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _applicationProcessStateBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("ADDBY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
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
                        if (((System.DateTime)(value) != _applicationProcessStateBaseData.ADDDTTM)) {
                            _applicationProcessStateBaseData.SetDirty("ADDDTTM");
                            _applicationProcessStateBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _applicationProcessStateBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "APPLEXPDATECALCREQD":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.APPLEXPDATECALCREQD)) {
                            _applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
                            _applicationProcessStateBaseData.APPLEXPDATECALCREQD = ((string)(value));
                            InternalOnPropertyChanged("APPLEXPDATECALCREQD", _applicationProcessStateBaseData.APPLEXPDATECALCREQD);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJDEFNKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // A changed APPROJDEFNKEY sets IsValid false, like the typed setter. If the
                    // new key is empty, this method calls itself to set the primary key to
                    // IntDefault, which resets IsLoaded and notifies the parent. Here that happens
                    // after the APPROJDEFNKEY notification rather than before.
                    if ((value is int)) {
                        if (((int)(value) != _applicationProcessStateBaseData.APPROJDEFNKEY)) {
                            _applicationProcessStateBaseData.SetDirty("APPROJDEFNKEY");
                            IsValid = false;
                            _applicationProcessStateBaseData.APPROJDEFNKEY = ((int)(value));
                            InternalOnPropertyChanged("APPROJDEFNKEY", _applicationProcessStateBaseData.APPROJDEFNKEY);
                            if (IsEmptyValue(value)) {
                                SetDataValue("APPROJPROCESSSTATEKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("APPROJDEFNKEY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("APPROJDEFNKEY");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "APPROJPROCESSSTATEKEY":
                    // Mirrors the ProcessStateKey setter: no auto-load, and a change clears
                    // IsValid and IsLoaded and calls NotifyParent before the property change
                    // notification.
                    if ((value is int)) {
                        if (((int)(value) != _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY)) {
                            _applicationProcessStateBaseData.SetDirty("APPROJPROCESSSTATEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("APPROJPROCESSSTATEKEY", _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("APPROJPROCESSSTATEKEY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("APPROJPROCESSSTATEKEY");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "CODE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // CODE clears the primary key on an empty value in the same way as
                    // APPROJDEFNKEY. A string such as "X" written to one of the flag columns
                    // further down is stored as given and read as false by the bool properties.
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.CODE)) {
                            _applicationProcessStateBaseData.SetDirty("CODE");
                            IsValid = false;
                            _applicationProcessStateBaseData.CODE = ((string)(value));
                            InternalOnPropertyChanged("CODE", _applicationProcessStateBaseData.CODE);
                            if (IsEmptyValue(value)) {
                                SetDataValue("APPROJPROCESSSTATEKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("CODE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("CODE");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.COMMENTS)) {
                            _applicationProcessStateBaseData.SetDirty("COMMENTS");
                            _applicationProcessStateBaseData.COMMENTS = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.COMMENTS_SEARCH)) {
                            _applicationProcessStateBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationProcessStateBaseData.COMMENTS_SEARCH = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "COMPLETEDSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.COMPLETEDSTATEFLAG)) {
                            _applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
                            _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = ((string)(value));
                            InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _applicationProcessStateBaseData.COMPLETEDSTATEFLAG);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "DISPLAYORDER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _applicationProcessStateBaseData.DISPLAYORDER)) {
                            _applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
                            _applicationProcessStateBaseData.DISPLAYORDER = ((int)(value));
                            InternalOnPropertyChanged("DISPLAYORDER", _applicationProcessStateBaseData.DISPLAYORDER);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("DISPLAYORDER");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _applicationProcessStateBaseData.EFFDATE)) {
                            _applicationProcessStateBaseData.SetDirty("EFFDATE");
                            _applicationProcessStateBaseData.EFFDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EFFDATE", _applicationProcessStateBaseData.EFFDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("EFFDATE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is System.DateTime)) {
                        if (((System.DateTime)(value) != _applicationProcessStateBaseData.EXPDATE)) {
                            _applicationProcessStateBaseData.SetDirty("EXPDATE");
                            _applicationProcessStateBaseData.EXPDATE = ((System.DateTime)(value));
                            InternalOnPropertyChanged("EXPDATE", _applicationProcessStateBaseData.EXPDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("EXPDATE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "INITIALSTATEFLAG":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.INITIALSTATEFLAG)) {
                            _applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
                            _applicationProcessStateBaseData.INITIALSTATEFLAG = ((string)(value));
                            InternalOnPropertyChanged("INITIALSTATEFLAG", _applicationProcessStateBaseData.INITIALSTATEFLAG);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.MODBY)) {
                            _applicationProcessStateBaseData.SetDirty("MODBY");
                            _applicationProcessStateBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _applicationProcessStateBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("MODBY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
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
                        if (((System.DateTime)(value) != _applicationProcessStateBaseData.MODDTTM)) {
                            _applicationProcessStateBaseData.SetDirty("MODDTTM");
                            _applicationProcessStateBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _applicationProcessStateBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "NEXTSTATEFRMLA":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _applicationProcessStateBaseData.NEXTSTATEFRMLA)) {
                            _applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
                            _applicationProcessStateBaseData.NEXTSTATEFRMLA = ((int)(value));
                            InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "NEXTSTATEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _applicationProcessStateBaseData.NEXTSTATEKEY)) {
                            _applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
                            _applicationProcessStateBaseData.NEXTSTATEKEY = ((int)(value));
                            InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "PROJAPPLICATIONSTATUS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS)) {
                            _applicationProcessStateBaseData.SetDirty("PROJAPPLICATIONSTATUS");
                            _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = ((string)(value));
                            InternalOnPropertyChanged("PROJAPPLICATIONSTATUS", _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("PROJAPPLICATIONSTATUS");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("PROJAPPLICATIONSTATUS");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "SETSTATDATE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.SETSTATDATE)) {
                            _applicationProcessStateBaseData.SetDirty("SETSTATDATE");
                            _applicationProcessStateBaseData.SETSTATDATE = ((string)(value));
                            InternalOnPropertyChanged("SETSTATDATE", _applicationProcessStateBaseData.SETSTATDATE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("SETSTATDATE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // A boxed ApplicationStatus is passed by property name to SetProperty, so the
                    // character encoding of the typed setter is applied. A raw string is stored
                    // directly, and the enum getter reads only its first character.
                    if ((value is Welririx.CDR.Project.ApplicationStatus)) {
                        SetProperty("ApplicationStatus", value);
                    }
                    else 
                    if ((value is string)) {
                        if (((string)(value) != _applicationProcessStateBaseData.STAT)) {
                            _applicationProcessStateBaseData.SetDirty("STAT");
                            _applicationProcessStateBaseData.STAT = ((string)(value));
                            InternalOnPropertyChanged("STAT", _applicationProcessStateBaseData.STAT);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("STAT");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("STAT");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "STATDATETYPE":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // A boxed ProjectApplicationStatusDate does not satisfy is int, so the enum
                    // needs its own branch, which hands it to SetProperty by property name. A
                    // plain int is stored directly.
                    if ((value is Welririx.CDR.Project.ProjectApplicationStatusDate)) {
                        SetProperty("ApplicationStatusDateType", value);
                    }
                    else 
                    if ((value is int)) {
                        if (((int)(value) != _applicationProcessStateBaseData.STATDATETYPE)) {
                            _applicationProcessStateBaseData.SetDirty("STATDATETYPE");
                            _applicationProcessStateBaseData.STATDATETYPE = ((int)(value));
                            InternalOnPropertyChanged("STATDATETYPE", _applicationProcessStateBaseData.STATDATETYPE);
                        }
                        if (IsEmptyValue(value)) {
                            _applicationProcessStateBaseData.SetNull("STATDATETYPE");
                        }
                        else {
                            _applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
                        }
                    }
                    else {
                        local_result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    // Names not listed here go to the base class, whose result is returned as it
                    // is.
                    local_result = base.SetDataValue(name, value);
                    break;
            }
            return local_result;
        }
        
        /// <summary>
        /// Resets every typed column to its null default. The exceptions are the two state flags,
        /// set to "N", and DISPLAYORDER, set to 0, matching their schema defaults. No null flags
        /// are set here. The base defaults are applied after this class's fields.
        /// </summary>
        public override void SetDefaultValues() {
            _applicationProcessStateBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.APPLEXPDATECALCREQD = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.APPROJDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.APPROJPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
            _applicationProcessStateBaseData.DISPLAYORDER = 0;
            _applicationProcessStateBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
            _applicationProcessStateBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _applicationProcessStateBaseData.NEXTSTATEFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.NEXTSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _applicationProcessStateBaseData.PROJAPPLICATIONSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.SETSTATDATE = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
            _applicationProcessStateBaseData.STATDATETYPE = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// Field store for one row: one public field per column, typed to match the schema
        /// data-type letters. It is passed 21 columns in its base constructor, the same count as
        /// the fields declared here and the indexes returned by GetColumnIndex.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationProcessStateBaseData : Welririx.Core.Business.ComponentData<ApplicationProcessStateBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            /// <summary>
            /// The flag columns are stored as strings. The bool properties write "Y" or "N" into
            /// them, while SetDataValue can store any string.
            /// </summary>
            public string APPLEXPDATECALCREQD;
            
            /// <summary>
            /// The integer reference keys APPROJDEFNKEY, NEXTSTATEFRMLA and NEXTSTATEKEY are set to
            /// 1 by their property getters when they hold IntDefault.
            /// </summary>
            public int APPROJDEFNKEY;
            
            public int APPROJPROCESSSTATEKEY;
            
            public string CODE;
            
            public string COMMENTS;
            
            public string COMMENTS_SEARCH;
            
            public string COMPLETEDSTATEFLAG;
            
            public int DISPLAYORDER;
            
            public System.DateTime EFFDATE;
            
            public System.DateTime EXPDATE;
            
            public string INITIALSTATEFLAG;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int NEXTSTATEFRMLA;
            
            public int NEXTSTATEKEY;
            
            public string PROJAPPLICATIONSTATUS;
            
            public string SETSTATDATE;
            
            /// <summary>
            /// One-character status string that the ApplicationStatus property converts to and from
            /// its enum.
            /// </summary>
            public string STAT;
            
            public int STATDATETYPE;

            /// <summary>
            /// The public constructor.
            /// </summary>
            public ApplicationProcessStateBaseData() : 
                    base(21) {
            }
            
            /// <summary>
            /// Gets the index of a column specified by its name.
            /// </summary>
            /// <param name="name">The string name of the column to find.</param>
            /// <returns>A number representing the columns index in the data object.</returns>
            public override int GetColumnIndex(string name) {
                // Case-insensitive lookup that numbers the columns 0 to 20 in alphabetical order,
                // the same order as the field declarations. Any name not listed, including
                // COMMENTS_SEARCH spelled differently, returns -1.
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "APPLEXPDATECALCREQD":
                        index = 2;
                        break;
                    case "APPROJDEFNKEY":
                        index = 3;
                        break;
                    case "APPROJPROCESSSTATEKEY":
                        index = 4;
                        break;
                    case "CODE":
                        index = 5;
                        break;
                    case "COMMENTS":
                        index = 6;
                        break;
                    case "COMMENTS_SEARCH":
                        index = 7;
                        break;
                    case "COMPLETEDSTATEFLAG":
                        index = 8;
                        break;
                    case "DISPLAYORDER":
                        index = 9;
                        break;
                    case "EFFDATE":
                        index = 10;
                        break;
                    case "EXPDATE":
                        index = 11;
                        break;
                    case "INITIALSTATEFLAG":
                        index = 12;
                        break;
                    case "MODBY":
                        index = 13;
                        break;
                    case "MODDTTM":
                        index = 14;
                        break;
                    case "NEXTSTATEFRMLA":
                        index = 15;
                        break;
                    case "NEXTSTATEKEY":
                        index = 16;
                        break;
                    case "PROJAPPLICATIONSTATUS":
                        index = 17;
                        break;
                    case "SETSTATDATE":
                        index = 18;
                        break;
                    case "STAT":
                        index = 19;
                        break;
                    case "STATDATETYPE":
                        index = 20;
                        break;
                }
                return index;
            }

            /// <summary>
            /// Copies all 21 fields from one data object to another, one assignment per field.
            /// Strings are immutable and the other fields are value types, so the two objects share
            /// no state that a later write to either could change.
            /// </summary>
            protected override void Copy(ApplicationProcessStateBaseData from, ApplicationProcessStateBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLEXPDATECALCREQD = from.APPLEXPDATECALCREQD;
                to.APPROJDEFNKEY = from.APPROJDEFNKEY;
                to.APPROJPROCESSSTATEKEY = from.APPROJPROCESSSTATEKEY;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPLETEDSTATEFLAG = from.COMPLETEDSTATEFLAG;
                to.DISPLAYORDER = from.DISPLAYORDER;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INITIALSTATEFLAG = from.INITIALSTATEFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTSTATEFRMLA = from.NEXTSTATEFRMLA;
                to.NEXTSTATEKEY = from.NEXTSTATEKEY;
                to.PROJAPPLICATIONSTATUS = from.PROJAPPLICATIONSTATUS;
                to.SETSTATDATE = from.SETSTATDATE;
                to.STAT = from.STAT;
                to.STATDATETYPE = from.STATDATETYPE;
            }
        }
    }
}

#pragma warning restore 1591
