#pragma warning disable CS1591
namespace Welririx.CDR.Project {
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class StatusCodeLinkBase : LinkComponent, IStatusCodeLinkBase {
        
        /// <summary>
        /// Remember the schema for the component so that each component doesn't have to do it for itself
        /// </summary>
        protected static SchemaTable m_SchemaTable;
        
        /// <summary>
        /// This is used to sync across multiple instances to prevent multiple inserts of schematable.
        /// </summary>
        /// <remark>Static variable controlled by threading lock, don't need synchronized</remark>
        private static object m_SchemaTableSync = new object();
        
        private StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBaseData();
        
        public StatusCodeLinkBase() : 
                base() {
            m_sTableName = "PROJSTATUSLINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Deserialization Constructor. 
        /// Note: Constructor must be allowed to run to setup PropertyNames
        /// </summary>
        public StatusCodeLinkBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            m_sTableName = "PROJSTATUSLINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPROJDEFNKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
            this.ParentLinkages.Add(new DBParentLinkage("APPROJDEFNKEY", "APPROJDEFNKEY", "PROJAPPLTYPE"));
            this.SetDefaultValues();
        }
        
        public virtual IApplicationType ApplicationTypeKey {
            get {
                Result oResult = null;
                IComponent oComponent = null;
                if ((this._statusCodeLinkBaseData.APPROJDEFNKEY == NullDefault.IntDefault)) {
                    this._statusCodeLinkBaseData.APPROJDEFNKEY = 1;
                    this._statusCodeLinkBaseData.SetNotNull("APPROJDEFNKEY");
                }
                oResult = this.GetChild("Welririx.CDR.Project.ApplicationType", "ApplicationTypeKey", ref oComponent, true);
                if ((oResult[0].Code == 30L)) {
                    ((IApplicationTypeBase)((IApplicationType)(oComponent))).ApplicationTypeKey = this._statusCodeLinkBaseData.APPROJDEFNKEY;
                }
                else {
                    if ((oComponent != null)) {
                        this._statusCodeLinkBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)((IApplicationType)(oComponent))).ApplicationTypeKey;
                        this.InternalOnPropertyChanged("APPROJDEFNKEY", this._statusCodeLinkBaseData.APPROJDEFNKEY);
                    }
                }
                return ((IApplicationType)(oComponent));
            }
            set {
                bool bTriggerParent = false;
                bool bTriggerDirty = false;
                if (((value == null) 
                            && (this._statusCodeLinkBaseData.APPROJDEFNKEY != NullDefault.IntDefault))) {
                    this._statusCodeLinkBaseData.SetDirty("APPROJDEFNKEY");
                    bTriggerDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bTriggerParent = true;
                }
                else {
                    if (((value != null) 
                                && (this._statusCodeLinkBaseData.APPROJDEFNKEY != ((IApplicationTypeBase)(value)).ApplicationTypeKey))) {
                        this._statusCodeLinkBaseData.SetDirty("APPROJDEFNKEY");
                        bTriggerDirty = true;
                        this.IsValid = false;
                        this.IsLoaded = false;
                        bTriggerParent = true;
                    }
                }
                // no to check because we don't want to trigger parent, even though we have changed the value we just made it non-null, i.e. set it to default.
                if ((value == null || ((IApplicationTypeBase)(value)).ApplicationTypeKey == 0)) {
                    this.RemoveChild("Welririx.CDR.Project.ApplicationType", "ApplicationTypeKey");
                    this._statusCodeLinkBaseData.APPROJDEFNKEY = 1;
                }
                else {
                    this.SetChild("Welririx.CDR.Project.ApplicationType", "ApplicationTypeKey", ((IComponent)(value)));
                    this._statusCodeLinkBaseData.APPROJDEFNKEY = ((IApplicationTypeBase)(value)).ApplicationTypeKey;
                }
                this._statusCodeLinkBaseData.SetNotNull("APPROJDEFNKEY");
                if (bTriggerParent) {
                    this.NotifyParent();
                }
                if (bTriggerDirty) {
                    this.InternalOnPropertyChanged("APPROJDEFNKEY", this._statusCodeLinkBaseData.APPROJDEFNKEY);
                }
            }
        }
        
        public virtual IProjectStatusCode StatusCode {
            get {
                Result oResult = null;
                IComponent oComponent = null;
                if ((this._statusCodeLinkBaseData.STATUSCODE == NullDefault.StringDefault)) {
                    this._statusCodeLinkBaseData.STATUSCODE = " ";
                    this._statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                }
                oResult = this.GetChild("Welririx.CDR.Project.ProjectStatusCode", "StatusCode", ref oComponent, true);
                if ((oResult[0].Code == 30L)) {
                    ((IComponentCode)((IProjectStatusCode)(oComponent))).Code = this._statusCodeLinkBaseData.STATUSCODE;
                }
                else {
                    if ((oComponent != null)) {
                        this._statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)((IProjectStatusCode)(oComponent))).Code;
                        this.InternalOnPropertyChanged("STATUSCODE", this._statusCodeLinkBaseData.STATUSCODE);
                    }
                }
                return ((IProjectStatusCode)(oComponent));
            }
            set {
                bool bTriggerParent = false;
                bool bTriggerDirty = false;
                if (((value == null) 
                            && (this._statusCodeLinkBaseData.STATUSCODE != NullDefault.StringDefault))) {
                    this._statusCodeLinkBaseData.SetDirty("STATUSCODE");
                    bTriggerDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bTriggerParent = true;
                }
                else {
                    if (((value != null) 
                                && (this._statusCodeLinkBaseData.STATUSCODE != ((IComponentCode)(value)).Code))) {
                        this._statusCodeLinkBaseData.SetDirty("STATUSCODE");
                        bTriggerDirty = true;
                        this.IsValid = false;
                        this.IsLoaded = false;
                        bTriggerParent = true;
                    }
                }
                // no to check because we don't want to trigger parent, even though we have changed the value we just made it non-null, i.e. set it to default.
                if ((value == null || ((IComponentCode)(value)).Code == "")) {
                    this.RemoveChild("Welririx.CDR.Project.ProjectStatusCode", "StatusCode");
                    this._statusCodeLinkBaseData.STATUSCODE = " ";
                }
                else {
                    this.SetChild("Welririx.CDR.Project.ProjectStatusCode", "StatusCode", ((IComponent)(value)));
                    this._statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)(value)).Code;
                }
                this._statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                if (bTriggerParent) {
                    this.NotifyParent();
                }
                if (bTriggerDirty) {
                    this.InternalOnPropertyChanged("STATUSCODE", this._statusCodeLinkBaseData.STATUSCODE);
                }
            }
        }
        
        /// <summary>
        /// Return the License for the class
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Project";
            }
        }
        
        /// <summary>
        /// Provides underlying dataset for first class wrapping.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.TrustedClientVisible)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._statusCodeLinkBaseData;
            }
        }
        
        /// <summary>
        /// To check that all required data using CheckRequired columns is supplied.
        /// Use CheckRequired column property or override to provide specific functionality
        /// </summary>
        protected override Result CheckAllRequired() {
            Result oResult = Result.Success;
            Result oRequiredResult = Result.Success;
            oResult = base.CheckAllRequired();
            if ((this.ApplicationTypeKey != null)) {
                oRequiredResult = ((IComponent)(this.ApplicationTypeKey)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.ApplicationTypeKey)).IsNullRec 
                        || (this.IsNull("APPROJDEFNKEY") || !oRequiredResult.IsSuccess))) {
                oResult = oResult.Add(oRequiredResult);
                oResult = oResult.Add(new Result(7132000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                "ApplicationTypeKey",
                                "StatusCodeLink"})));
            }
            if ((this.StatusCode != null)) {
                oRequiredResult = ((IComponent)(this.StatusCode)).CheckRequiredIDs();
            }
            if ((((IComponent)(this.StatusCode)).IsNullRec 
                        || (this.IsNull("STATUSCODE") || !oRequiredResult.IsSuccess))) {
                oResult = oResult.Add(oRequiredResult);
                oResult = oResult.Add(new Result(7132002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] {
                                "StatusCode",
                                "StatusCodeLink"})));
            }
            return oResult;
        }
        
        /// <summary>
        /// Runs a check on all children to verify that this component can be saved
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            Result oResult = Result.Success;
            Result oGoodResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
            if ((this.ApplicationTypeKey != null)) {
                oGoodResult = ((IComponent)(this.ApplicationTypeKey)).CheckInDatabase();
                if (oGoodResult.IsNotSuccess) {
                    oResult = oResult.Add(new Result(7132001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "ApplicationTypeKey"})));
                    oResult = oResult.Add(oGoodResult);
                }
                else {
                    if ((this.IsDirty("APPROJDEFNKEY") 
                                && (!((IComponent)(this.ApplicationTypeKey)).IsEffective 
                                && ((IReadOnlyComponent)(this.ApplicationTypeKey)).IsLoaded))) {
                        // this object had a key change but the related object is not effective and is in the DB.
                        oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ApplicationTypeKey"})));
                    }
                    else {
                        this.ApplicationTypeKey = this.ApplicationTypeKey;  // this will cause us to keep the new row pointer
                    }
                }
            }
            if ((this.StatusCode != null)) {
                oGoodResult = ((IComponent)(this.StatusCode)).CheckInDatabase();
                if (oGoodResult.IsNotSuccess) {
                    oResult = oResult.Add(new Result(7132003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "StatusCode"})));
                    oResult = oResult.Add(oGoodResult);
                }
                else {
                    if ((this.IsDirty("STATUSCODE") 
                                && (!((IComponent)(this.StatusCode)).IsEffective 
                                && ((IReadOnlyComponent)(this.StatusCode)).IsLoaded))) {
                        // this object had a key change but the related object is not effective and is in the DB.
                        oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "StatusCode"})));
                    }
                    else {
                        this.StatusCode = this.StatusCode;  // this will cause us to keep the new row pointer
                    }
                }
            }
            return oResult;
        }
        
        /// <summary>
        /// Get DataValue
        /// </summary>
        public override object GetDataValue(string name) {
            object oReturnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._statusCodeLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._statusCodeLinkBaseData.ADDDTTM;
                    break;
                case "APPROJDEFNKEY":
                    oReturnValue = this._statusCodeLinkBaseData.APPROJDEFNKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._statusCodeLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._statusCodeLinkBaseData.MODDTTM;
                    break;
                case "STATUSCODE":
                    oReturnValue = this._statusCodeLinkBaseData.STATUSCODE;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }
        
        /// <summary>
        /// Assign all the foreign key relationships to pool queue
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PROJSTATUSLINK_PROJTYPE1")) {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PROJSTATUSLINK_PROJTYPE";
                oCRelation.FromProdFamAndTable = "CDR.Project.PROJSTATUSLINK";
                oCRelation.FromKey = "APPROJDEFNKEY";
                oCRelation.ToProdFamAndTable = "CDR.Project.PROJAPPLTYPE";
                oCRelation.ToKey = "APPROJDEFNKEY";
                oCRelation.CommonID = "StatusCodes";
                oFKRelationships.Add("FK_PROJSTATUSLINK_PROJTYPE1", ((object)(oCRelation)));
            }
            if (!oFKRelationships.ContainsKey("FK_PROJSTATUSLINK_STATUSCODE1")) {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_PROJSTATUSLINK_STATUSCODE";
                oCRelation.FromProdFamAndTable = "CDR.Project.PROJSTATUSLINK";
                oCRelation.FromKey = "STATUSCODE";
                oCRelation.ToProdFamAndTable = "CDR.Project.PROJSTATUSCODE";
                oCRelation.ToKey = "CODE";
                oCRelation.CommonID = "StatusCode";
                oFKRelationships.Add("FK_PROJSTATUSLINK_STATUSCODE1", ((object)(oCRelation)));
            }
            return oResult;
        }
        
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            if ((m_SchemaTable == null)) {
                // Need to sync within class to make sure multiple only one thread calls insert this static variable.
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJSTATUSLINK";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "StatusCodeLink";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Project.StatusCodeLink";
                        oTable.TableType = TableType.User_Data;
                        SchemaColumn oColumn;
                        // ADDBY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        // ADDDTTM
                        oColumn = new SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        // APPROJDEFNKEY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "APPROJDEFNKEY";
                        oColumn.CommonID = "ApplicationTypeKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Project.PROJAPPLTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Project.ApplicationType";
                        oColumn.FKeyColName = "APPROJDEFNKEY";
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("APPROJDEFNKEY");
                        oTable.Columns.Add("APPROJDEFNKEY", oColumn);
                        // MODBY
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        // MODDTTM
                        oColumn = new SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        // STATUSCODE
                        oColumn = new SchemaColumn();
                        oColumn.Name = "STATUSCODE";
                        oColumn.CommonID = "StatusCode";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = 10;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Project.PROJSTATUSCODE";
                        oColumn.FKeyAsCommonID = "CDR.Project.ProjectStatusCode";
                        oColumn.FKeyColName = "CODE";
                        oColumn.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("STATUSCODE");
                        oTable.Columns.Add("STATUSCODE", oColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        /// <summary>
        /// Repository Designer Generated.
        /// The schema is generated to support the local properties like ChildComponents
        /// Sets the overridable table schema for the class
        /// </summary>
        /// <param name="oTable">out SchemaTable</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            oTable = null;
            // Gets the main schema table and append any from parent class if child class of another
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                // Method will append any parent class columns and indexes to the table
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
        
        /// <summary>
        /// Sets the DataValue.
        /// Allows specifications of the member variables based on the column's name which is used by base class.
        /// May be first step for implementing Client class wrappers
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            Result oResult = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._statusCodeLinkBaseData.ADDBY)) {
                            this._statusCodeLinkBaseData.SetDirty("ADDBY");
                            this._statusCodeLinkBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._statusCodeLinkBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._statusCodeLinkBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._statusCodeLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if (((DateTime)(value) != this._statusCodeLinkBaseData.ADDDTTM)) {
                            this._statusCodeLinkBaseData.SetDirty("ADDDTTM");
                            this._statusCodeLinkBaseData.ADDDTTM = ((DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._statusCodeLinkBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._statusCodeLinkBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._statusCodeLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "APPROJDEFNKEY":
                    if ((value is int)) {
                        if (((int)(value) != this._statusCodeLinkBaseData.APPROJDEFNKEY)) {
                            this._statusCodeLinkBaseData.SetDirty("APPROJDEFNKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._statusCodeLinkBaseData.APPROJDEFNKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPROJDEFNKEY", this._statusCodeLinkBaseData.APPROJDEFNKEY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._statusCodeLinkBaseData.SetNull("APPROJDEFNKEY");
                        }
                        else {
                            this._statusCodeLinkBaseData.SetNotNull("APPROJDEFNKEY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != this._statusCodeLinkBaseData.MODBY)) {
                            this._statusCodeLinkBaseData.SetDirty("MODBY");
                            this._statusCodeLinkBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._statusCodeLinkBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._statusCodeLinkBaseData.SetNull("MODBY");
                        }
                        else {
                            this._statusCodeLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if (((DateTime)(value) != this._statusCodeLinkBaseData.MODDTTM)) {
                            this._statusCodeLinkBaseData.SetDirty("MODDTTM");
                            this._statusCodeLinkBaseData.MODDTTM = ((DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._statusCodeLinkBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._statusCodeLinkBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._statusCodeLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "STATUSCODE":
                    if ((value is string)) {
                        if (((string)(value) != this._statusCodeLinkBaseData.STATUSCODE)) {
                            this._statusCodeLinkBaseData.SetDirty("STATUSCODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._statusCodeLinkBaseData.STATUSCODE = ((string)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("STATUSCODE", this._statusCodeLinkBaseData.STATUSCODE);
                        }
                        if (Component.IsEmptyValue(value)) {
                            this._statusCodeLinkBaseData.SetNull("STATUSCODE");
                        }
                        else {
                            this._statusCodeLinkBaseData.SetNotNull("STATUSCODE");
                        }
                    }
                    else {
                        oResult = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        
        /// <summary>
        /// Sets the data members of the component to the default values for the column default.
        /// Method generated by framework, sets the code in the generated code region.
        /// </summary>
        public override void SetDefaultValues() {
            this._statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._statusCodeLinkBaseData.APPROJDEFNKEY = NullDefault.IntDefault;
            this._statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
            this._statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class StatusCodeLinkBaseData : ComponentData<StatusCodeLinkBaseData> {
            
            public string ADDBY;
            
            public DateTime ADDDTTM;
            
            public int APPROJDEFNKEY;
            
            public string MODBY;
            
            public DateTime MODDTTM;
            
            public string STATUSCODE;
            
            public StatusCodeLinkBaseData() : 
                    base(6) {
            }
            
            public override int GetColumnIndex(string name) {
                int nIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        nIndex = 0;
                        break;
                    case "ADDDTTM":
                        nIndex = 1;
                        break;
                    case "APPROJDEFNKEY":
                        nIndex = 2;
                        break;
                    case "MODBY":
                        nIndex = 3;
                        break;
                    case "MODDTTM":
                        nIndex = 4;
                        break;
                    case "STATUSCODE":
                        nIndex = 5;
                        break;
                }
                return nIndex;
            }
            
            protected override void Copy(StatusCodeLinkBaseData from, StatusCodeLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJDEFNKEY = from.APPROJDEFNKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STATUSCODE = from.STATUSCODE;
            }
        }
    }
}
#pragma warning restore CS1591
