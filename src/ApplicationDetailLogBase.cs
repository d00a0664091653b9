using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Project {
    /// <summary>
    /// Base class for 'ApplicationDetailLog.cs'.
    /// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationDetailLogBase : Welririx.Core.Business.Component, IApplicationDetailLogBase {


        public ApplicationDetailLogBase() : base() {
            m_sTableName = "PROJAPPLDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJAPPLDETAILLOGKEY"));
    

            // Foreign Key Relationships to Parents
            ParentLinkages.Add(new DBParentLinkage("APPROJAPPLDTLKEY", "APPROJAPPLDTLKEY", "PROJAPPLDETAIL"));

            SetDefaultValues();
        }

        public ApplicationDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "PROJAPPLDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJAPPLDETAILLOGKEY"));
    

            // Foreign Key Relationships to Parents
            ParentLinkages.Add(new DBParentLinkage("APPROJAPPLDTLKEY", "APPROJAPPLDTLKEY", "PROJAPPLDETAIL"));

            SetDefaultValues();
        }

        /// <summary>
        /// The underlying back end store used to persist the physical representation of this component.
        /// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibilityAdmin)]
        public override IComponentData UnderlyingDataStore {
            get { return _applicationDetailLogBaseData; }
        }
    
        // The Data instance variable is used to access the data in the UnderlyingDataStore.
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        private ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBaseData();

        /// <summary>
        /// The data class for this business object.
        /// </summary>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationDetailLogBaseData : ComponentData<ApplicationDetailLogBaseData> {
            public int PROJAPPLDETAILLOGKEY;
            public int APPROJAPPLDTLKEY; // Foreign Key Field To PROJAPPLDETAIL
            public System.DateTime DTLMODDTTM;
            public String DTLMODBY;
            public System.DateTime ADDDTTM;
            public String ADDBY;
            public System.DateTime MODDTTM;
            public String MODBY;
    
            public ApplicationDetailLogBaseData() : base(8) {
            }
    
            public override int GetColumnIndex(string name) {
                switch(name.ToUpper()) {
                    case "ADDBY":
                        return 0;
                    case "ADDDTTM":
                        return 1;
                    case "APPROJAPPLDTLKEY":
                        return 2;
                    case "DTLMODBY":
                        return 3;
                    case "DTLMODDTTM":
                        return 4;
                    case "MODBY":
                        return 5;
                    case "MODDTTM":
                        return 6;
                    case "PROJAPPLDETAILLOGKEY":
                        return 7;
                    default:
                        return -1;
                }
            }
    
            protected override void Copy(ApplicationDetailLogBaseData from, ApplicationDetailLogBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJAPPLDTLKEY = from.APPROJAPPLDTLKEY;
                to.DTLMODBY = from.DTLMODBY;
                to.DTLMODDTTM = from.DTLMODDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PROJAPPLDETAILLOGKEY = from.PROJAPPLDETAILLOGKEY;
            }
    
        }

        /// <summary>
        /// The schema table describing the schema for the database mappings.
        /// Do not refer to this variable directly, use the GetSchemaTable method instead.
        /// </summary>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
    
        #region Foreign Key Relationships To Other Components

        #region Application Detail
[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual IApplicationDetail ApplicationDetail {
            get {

		        if (CanAutoLoad("APPROJAPPLDTLKEY")) {
		            LoadByKey();
		        }
		        
                Result result = null;
                IComponent component = null;

                // Check obsolete behaviour for when null object/collection
                // was returned when child was invalid in DB
                if (_applicationDetailLogBaseData.APPROJAPPLDTLKEY == NullDefault.IntDefault) {
                    _applicationDetailLogBaseData.APPROJAPPLDTLKEY = 1;
                    _applicationDetailLogBaseData.SetNotNull("APPROJAPPLDTLKEY");
                }

                result = GetChild(
                    "Welririx.CDR.Project.ApplicationDetail",
                    "ApplicationDetail",
                    ref component, true);

                if (result[0].Code == 30L) {
                    ((IApplicationDetailBase)(IApplicationDetail)component).ApplicationDetailKey = _applicationDetailLogBaseData.APPROJAPPLDTLKEY;
                }
                else if (component != null) {
                    // Link the FK to the child
                    _applicationDetailLogBaseData.APPROJAPPLDTLKEY =
                        ((IApplicationDetailBase)(IApplicationDetail)component).ApplicationDetailKey;
                    InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailLogBaseData.APPROJAPPLDTLKEY);
                }
                return (IApplicationDetail)component;
            }
            set {
                if (CanAutoLoad("APPROJAPPLDTLKEY")) {
                    LoadByKey();
                }
                
                bool propChanged = false;

                if ((value == null && _applicationDetailLogBaseData.APPROJAPPLDTLKEY != NullDefault.IntDefault) ||
                    (value != null && _applicationDetailLogBaseData.APPROJAPPLDTLKEY != ((IApplicationDetailBase)value).ApplicationDetailKey)) {
                    _applicationDetailLogBaseData.SetDirty("APPROJAPPLDTLKEY");
                    propChanged = true;
                }

                if (value == null || ((IApplicationDetailBase)value).ApplicationDetailKey == 0) {
                     // If the child is null, remove the pointer completely
                    RemoveChild("Welririx.CDR.Project.ApplicationDetail",
                                "ApplicationDetail");

                    _applicationDetailLogBaseData.APPROJAPPLDTLKEY = 1;
                }
                else {
                    SetChild("Welririx.CDR.Project.ApplicationDetail",
                                "ApplicationDetail", (IComponent)value);

                    // Link the FK to the child
                    _applicationDetailLogBaseData.APPROJAPPLDTLKEY =
                        ((IApplicationDetailBase)value).ApplicationDetailKey;
                }

                _applicationDetailLogBaseData.SetNotNull("APPROJAPPLDTLKEY");
                
                if (propChanged) {
                    InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailLogBaseData.APPROJAPPLDTLKEY);
                }
            }
        }
        #endregion

        #endregion
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual int ApplicationDetailLogKey {
            get {
                return _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY;
            }
            set {
                bool commitChanges = false;
                bool propChanged = false;
                if (_applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY != value) {
                    _applicationDetailLogBaseData.SetDirty("PROJAPPLDETAILLOGKEY");
                    propChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    {
                        commitChanges = true;
                    }
                }

                if (IsEmptyValue(value)) {
                    _applicationDetailLogBaseData.SetNull("PROJAPPLDETAILLOGKEY");
                    _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = NullDefault.IntDefault;
                }
                else {
                    _applicationDetailLogBaseData.SetNotNull("PROJAPPLDETAILLOGKEY");
                    _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = value;
                }
                if (commitChanges) {
                    NotifyParent();
                }
                if (propChanged) {
                    InternalOnPropertyChanged("PROJAPPLDETAILLOGKEY", _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY);
                }
            }
        }
[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual String DetailLastModifiedBy {
            get {

		        if (CanAutoLoad("DTLMODBY")) {
		            LoadByKey();
		        }
		        
                return _applicationDetailLogBaseData.DTLMODBY;
            }
            set {
                if (CanAutoLoad("DTLMODBY")) {
                    LoadByKey();
                }
                
                bool propChanged = false;

                if (_applicationDetailLogBaseData.DTLMODBY != value) {
                    _applicationDetailLogBaseData.SetDirty("DTLMODBY");
                    propChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _applicationDetailLogBaseData.SetNull("DTLMODBY");
                    _applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
                }
                else {
                    _applicationDetailLogBaseData.SetNotNull("DTLMODBY");
                    _applicationDetailLogBaseData.DTLMODBY = value;
                }
                
                if (propChanged) {
                    InternalOnPropertyChanged("DTLMODBY", _applicationDetailLogBaseData.DTLMODBY);
                }
            }
        }
[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public virtual System.DateTime DetailLastModifiedDateTime {
            get {

		        if (CanAutoLoad("DTLMODDTTM")) {
		            LoadByKey();
		        }
		        
                return _applicationDetailLogBaseData.DTLMODDTTM;
            }
            set {
                if (CanAutoLoad("DTLMODDTTM")) {
                    LoadByKey();
                }
                
                bool propChanged = false;

                if (_applicationDetailLogBaseData.DTLMODDTTM != value) {
                    _applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
                    propChanged = true;
                }

                if (IsEmptyValue(value)) {
                    _applicationDetailLogBaseData.SetNull("DTLMODDTTM");
                    _applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
                }
                else {
                    _applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
                    _applicationDetailLogBaseData.DTLMODDTTM = value;
                }
                
                if (propChanged) {
                    InternalOnPropertyChanged("DTLMODDTTM", _applicationDetailLogBaseData.DTLMODDTTM);
                }
            }
        }
    
        /// <summary>
        /// Method to generate the foreign key reference.
        /// </summary>
        /// <param name="oFKRelationships">Collection to add the foreign key relationships</param>
        /// <returns></returns>
	    [System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
                            
            if (!oFKRelationships.ContainsKey("FK_PROJAPPLDETAILLOG_DTLKEY1")) {
                CRelation relProtoFKRelationship = new CRelation();
                relProtoFKRelationship.Name = "FK_PROJAPPLDETAILLOG_DTLKEY";
                relProtoFKRelationship.FromProdFamAndTable = "CDR.Project.PROJAPPLDETAILLOG";
                relProtoFKRelationship.FromKey = "APPROJAPPLDTLKEY";
                relProtoFKRelationship.ToProdFamAndTable = "CDR.Project.PROJAPPLDETAIL";
                relProtoFKRelationship.ToKey = "APPROJAPPLDTLKEY";
                relProtoFKRelationship.CommonID = "ApplicationDetail";
                oFKRelationships.Add("FK_PROJAPPLDETAILLOG_DTLKEY1",relProtoFKRelationship);
            }
              
            return result;
        }
  
        /// <summary>
        /// Method to generate the schema table.
        /// </summary>
        /// <param name="oTable">Table to load the schema into</param>
        /// <returns></returns>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;

            if (null == m_SchemaTable) {
               lock(m_SchemaTableSync) {
                     if (null == m_SchemaTable) {
                        oTable = new SchemaTable();
                        oTable.Name = "PROJAPPLDETAILLOG";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ApplicationDetailLog";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.ApplicationDetailLog";
                        oTable.TableType = TableType.Table;
            
                        SchemaColumn clmPrototypeSchemaColumn;
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "ADDBY";
                        clmPrototypeSchemaColumn.CommonID = "AddedBy";
                        clmPrototypeSchemaColumn.DataType = "V";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 30;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
            
                        oTable.Columns.Add("ADDBY", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "ADDDTTM";
                        clmPrototypeSchemaColumn.CommonID = "AddedDateTime";
                        clmPrototypeSchemaColumn.DataType = "T";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 0;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "GETDATE()";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
            
                        oTable.Columns.Add("ADDDTTM", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "APPROJAPPLDTLKEY";
                        clmPrototypeSchemaColumn.CommonID = "ApplicationDetail";
                        clmPrototypeSchemaColumn.DataType = "I";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 0;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "1";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
                        clmPrototypeSchemaColumn.FKey = "CDR.Project.PROJAPPLDETAIL";
                        clmPrototypeSchemaColumn.FKeyAsCommonID = "CDR.Project.ApplicationDetail";
                        clmPrototypeSchemaColumn.FKeyColName = "APPROJAPPLDTLKEY";
            
                        oTable.Columns.Add("APPROJAPPLDTLKEY", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "PROJAPPLDETAILLOGKEY";
                        clmPrototypeSchemaColumn.CommonID = "ApplicationDetailLogKey";
                        clmPrototypeSchemaColumn.DataType = "I";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 0;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
                        clmPrototypeSchemaColumn.Key = "PRIMARY";
                        clmPrototypeSchemaColumn.RefTable = "ZEQ_PROJAPPLDETAILLOG";
            
                        oTable.PrimaryKeyColl.Add("PROJAPPLDETAILLOGKEY");
                        oTable.Columns.Add("PROJAPPLDETAILLOGKEY", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "DTLMODBY";
                        clmPrototypeSchemaColumn.CommonID = "DetailLastModifiedBy";
                        clmPrototypeSchemaColumn.DataType = "V";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 30;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
            
                        oTable.Columns.Add("DTLMODBY", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "DTLMODDTTM";
                        clmPrototypeSchemaColumn.CommonID = "DetailLastModifiedDateTime";
                        clmPrototypeSchemaColumn.DataType = "T";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 0;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
            
                        oTable.Columns.Add("DTLMODDTTM", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "MODBY";
                        clmPrototypeSchemaColumn.CommonID = "LastModifiedBy";
                        clmPrototypeSchemaColumn.DataType = "V";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 30;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
            
                        oTable.Columns.Add("MODBY", clmPrototypeSchemaColumn);
                        
                        clmPrototypeSchemaColumn = new SchemaColumn();
                        clmPrototypeSchemaColumn.Name = "MODDTTM";
                        clmPrototypeSchemaColumn.CommonID = "LastModifiedDateTime";
                        clmPrototypeSchemaColumn.DataType = "T";
                        clmPrototypeSchemaColumn.ParentObject = oTable;
                        clmPrototypeSchemaColumn.Length = 0;
                        clmPrototypeSchemaColumn.UseSearchOrder = 0;
                        clmPrototypeSchemaColumn.ShowSearchOrder = 0;
                        clmPrototypeSchemaColumn.DefaultValue = "";
                        clmPrototypeSchemaColumn.HasCheckConstraint = false;
            
                        oTable.Columns.Add("MODDTTM", clmPrototypeSchemaColumn);
            
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
    
            return result;
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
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
        /// This method will return data for the attribute specified.
        /// </summary>
        /// <param name="name">The name of the attribute to lookup.</param>
        /// <returns>The value for that attribute.</returns>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public override object GetDataValue(string name) {
            object retVal = null;
            switch(name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.ADDDTTM;
                    break;
                case "APPROJAPPLDTLKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.APPROJAPPLDTLKEY;
                    break;
                case "DTLMODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.DTLMODBY;
                    break;
                case "DTLMODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.DTLMODDTTM;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    retVal = _applicationDetailLogBaseData.MODDTTM;
                    break;
                case "PROJAPPLDETAILLOGKEY":
                    retVal = _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }    
            return retVal;
        }
    
        /// <summary>
        /// This method sets the value for the specified attribute.
        /// </summary>
        /// <param name="name">The name of the attribute.</param>
        /// <param name="value">The value to set the attribute to.</param>
        /// <returns>A return value back from the method.</returns>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
    
            switch(name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is String) {
                        if ((String)value != _applicationDetailLogBaseData.ADDBY) {
                            _applicationDetailLogBaseData.SetDirty("ADDBY");
                            _applicationDetailLogBaseData.ADDBY = (String)value;
                           InternalOnPropertyChanged("ADDBY", _applicationDetailLogBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("ADDBY");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value != _applicationDetailLogBaseData.ADDDTTM) {
                            _applicationDetailLogBaseData.SetDirty("ADDDTTM");
                            _applicationDetailLogBaseData.ADDDTTM = (System.DateTime)value;
                           InternalOnPropertyChanged("ADDDTTM", _applicationDetailLogBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "APPROJAPPLDTLKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is int) {
                        if ((int)value != _applicationDetailLogBaseData.APPROJAPPLDTLKEY) {
                            _applicationDetailLogBaseData.SetDirty("APPROJAPPLDTLKEY");
                            _applicationDetailLogBaseData.APPROJAPPLDTLKEY = (int)value;
                           InternalOnPropertyChanged("APPROJAPPLDTLKEY", _applicationDetailLogBaseData.APPROJAPPLDTLKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("APPROJAPPLDTLKEY");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("APPROJAPPLDTLKEY");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                case "DTLMODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is String) {
                        if ((String)value != _applicationDetailLogBaseData.DTLMODBY) {
                            _applicationDetailLogBaseData.SetDirty("DTLMODBY");
                            _applicationDetailLogBaseData.DTLMODBY = (String)value;
                           InternalOnPropertyChanged("DTLMODBY", _applicationDetailLogBaseData.DTLMODBY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("DTLMODBY");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("DTLMODBY");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "DTLMODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value != _applicationDetailLogBaseData.DTLMODDTTM) {
                            _applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
                            _applicationDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
                           InternalOnPropertyChanged("DTLMODDTTM", _applicationDetailLogBaseData.DTLMODDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("DTLMODDTTM");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is String) {
                        if ((String)value != _applicationDetailLogBaseData.MODBY) {
                            _applicationDetailLogBaseData.SetDirty("MODBY");
                            _applicationDetailLogBaseData.MODBY = (String)value;
                           InternalOnPropertyChanged("MODBY", _applicationDetailLogBaseData.MODBY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("MODBY");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if (value is System.DateTime) {
                        if ((System.DateTime)value != _applicationDetailLogBaseData.MODDTTM) {
                            _applicationDetailLogBaseData.SetDirty("MODDTTM");
                            _applicationDetailLogBaseData.MODDTTM = (System.DateTime)value;
                           InternalOnPropertyChanged("MODDTTM", _applicationDetailLogBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                    }
                    break;
                case "PROJAPPLDETAILLOGKEY":
                    if (value is int) {
                        if ((int)value != _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY) {
                            _applicationDetailLogBaseData.SetDirty("PROJAPPLDETAILLOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = (int)value;
                            NotifyParent();
                           InternalOnPropertyChanged("PROJAPPLDETAILLOGKEY", _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailLogBaseData.SetNull("PROJAPPLDETAILLOGKEY");
                        }
                        else {
                            _applicationDetailLogBaseData.SetNotNull("PROJAPPLDETAILLOGKEY");
                        }
                    }
                    else {
                        result = new Result(
                            28011L,
                            ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
    
            return result;
        }
    
        /// <summary>
        /// Where name IsNot Null implementation
        /// </summary>
        /// <returns></returns>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        protected override Result CheckAllRequired() {
            Result result = Result.Success;

            // Where Name Is Not Null Validation
            Result subResult = Result.Success;
            result = base.CheckAllRequired();

            return result;
        }

        /// <summary>
        /// Checks all the child components of this component to ensure they are still mapped to
        /// a valid row in the database.
        /// </summary>
        /// <returns>Result object describing the result set of the check.</returns>
        /// <seealso cref="Welririx.Core.Result"/>
        /// <seealso cref="Welririx.Core.Component.CheckInDatabase"/>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result thisResult = Result.Success;
            result = base.CheckChildrenInDatabase();

            if (null != ApplicationDetail) {
                thisResult = ((IComponent)ApplicationDetail).CheckInDatabase();
                if (thisResult.IsSuccess == false) {
                    result = result.Add(new Result(3836000L, ResultSeverity.Critical,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ApplicationDetail"})));
                    result = result.Add(thisResult);
                }
                else if (IsDirty("APPROJAPPLDTLKEY") && !((IComponent)ApplicationDetail).IsEffective && ((IReadOnlyComponent)ApplicationDetail).IsLoaded) {
                    result = result.Add(new Result(2029L,
                        ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationDetail" })));
                }
                else {
                    // Reason: to force communication with parent, reset parent to itself
                    ApplicationDetail = ApplicationDetail;
                }
            }

            return result;
        }

        /// <summary>
        /// Method to set all the attributes for this class to their default values.
        /// </summary>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public override void SetDefaultValues() {
            _applicationDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _applicationDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationDetailLogBaseData.APPROJAPPLDTLKEY = NullDefault.IntDefault;
            _applicationDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _applicationDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _applicationDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _applicationDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationDetailLogBaseData.PROJAPPLDETAILLOGKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        /// <summary>
        /// Method to return the table name of the child collection.
        /// </summary>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public static String GetTableNameOfChildCollection(String sFKCommonID) {
            switch(sFKCommonID) {
                default:
                    return null;
            }
        }
        /// <summary>
        /// Returns the system license that this component contains information for.
        /// </summary>
    	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public override string  SystemLicense {
            get {
                return @"CDR Project";
            }
        }
    }
}
