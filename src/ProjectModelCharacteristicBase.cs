namespace Welririx.CDR.Project {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.Core.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Core;
    
    
    /// <summary>Implementation of the Model Characteristics component.</summary>
    /// <remarks>Table: PROJMODELCHARACTERISTIC</remarks>
    /// <exclude/>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProjectModelCharacteristicBase : Welririx.Core.Business.Component, IProjectModelCharacteristicBase {
        protected static SchemaTable m_SchemaTable;
        private ProjectModelCharacteristicBaseData _projectModelCharacteristicBaseData = new ProjectModelCharacteristicBaseData();

        /// <summary>Initializes a new instance of the ProjectModelCharacteristicBase component.</summary>
        public ProjectModelCharacteristicBase() {
            m_sTableName = "PROJMODELCHARACTERISTIC";
            KeyColumns.Add(new DBRef(m_sTableName, "PROJMODELCHARACTERISTICKEY"));
            ParentLinkages.Add(new DBParentLinkage("PROJMODELKEY", "PROJMODELKEY", "PROJMODEL"));
            ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICTYPEKEY", "MODELCHARACTERISTICTYPEKEY", "MODELCHARACTERISTICTYPE"));

            SetDefaultValues();
        }

        /// <summary>Constructs the Project Model Characteristic component from serialized data.</summary>
        /// <param name="info">The SerializationInfo instance.</param>
        /// <param name="context">The StreamingContext instance.</param>
        public ProjectModelCharacteristicBase(SerializationInfo info, StreamingContext context)
            : base(info, context) {
            m_sTableName = "PROJMODELCHARACTERISTIC";

            KeyColumns.Add(new DBRef(m_sTableName, "PROJMODELCHARACTERISTICKEY"));
            ParentLinkages.Add(new DBParentLinkage("PROJMODELKEY", "PROJMODELKEY", "PROJMODEL"));
            ParentLinkages.Add(new DBParentLinkage("MODELCHARACTERISTICTYPEKEY", "MODELCHARACTERISTICTYPEKEY", "MODELCHARACTERISTICTYPE"));
            SetDefaultValues();
        }

        /// <summary>Access to the COMMENTS property value.</summary>
        /// <value>Type: <see cref="System.String"/></value>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    this.LoadByKey();
                }
                return _projectModelCharacteristicBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    this.LoadByKey();
                }
                bool bChanged = false;
                if (_projectModelCharacteristicBaseData.COMMENTS != value) {
                    _projectModelCharacteristicBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _projectModelCharacteristicBaseData.SetNull("COMMENTS");
                    _projectModelCharacteristicBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else {
                    _projectModelCharacteristicBaseData.SetNotNull("COMMENTS");
                    _projectModelCharacteristicBaseData.COMMENTS = value;
                }
                if (bChanged) {
                    InternalOnPropertyChanged("COMMENTS", _projectModelCharacteristicBaseData.COMMENTS);
                }
            }
        }


        /// <summary>
        /// Access to the foreign key Welririx.CDR.Project.ProjectModel.ProjectModelKey property value. see the <see cref="IProjectModel"/> interface to get the property's description.
        /// </summary>
        /// <value>Type: <see cref="IProjectModel"/></value>
        public virtual IProjectModel Model {
            get {
                if (CanAutoLoad("PROJMODELKEY")) {
                    this.LoadByKey();
                }

                Result result = null;
                Welririx.Core.Business.IComponent component = null;
                if (_projectModelCharacteristicBaseData.PROJMODELKEY == Welririx.Core.Business.NullDefault.IntDefault && IsValidating) {
                    // no underlying data and we are doing validation
                    result = this.GetChild("Welririx.CDR.Project.ProjectModel", "Model", ref component, false);
                }
                else {
                    result = this.GetChild("Welririx.CDR.Project.ProjectModel", "Model", ref component, true);
                }
                if (result[0].Code == 30L) {
                    (((IProjectModel)component).ProjectModelKey) = _projectModelCharacteristicBaseData.PROJMODELKEY;
                }
                else if (component == null) {
                    //Foreign key is emptied
                    if (!IsValidating) {
                        _projectModelCharacteristicBaseData.PROJMODELKEY = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                else {
                    _projectModelCharacteristicBaseData.PROJMODELKEY = ((IProjectModel)component).ProjectModelKey;
                    InternalOnPropertyChanged("PROJMODELKEY", _projectModelCharacteristicBaseData.PROJMODELKEY);
                }
                return ((IProjectModel)(component));
            }
            set {
                if (CanAutoLoad("PROJMODELKEY")) {
                    this.LoadByKey();
                }
                bool bChanged = false;

                if ((value == null && _projectModelCharacteristicBaseData.PROJMODELKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _projectModelCharacteristicBaseData.PROJMODELKEY != (((IProjectModelBase)(value)).ProjectModelKey))) {
                    _projectModelCharacteristicBaseData.SetDirty("PROJMODELKEY");
                    bChanged = true;
                }
                
                if ((value == null) || ((IProjectModelBase)(value)).ProjectModelKey == 0) {
                    this.RemoveChild("Welririx.CDR.Project.ProjectModel", "Model");
                    _projectModelCharacteristicBaseData.PROJMODELKEY = 0;
                    _projectModelCharacteristicBaseData.SetNull("PROJMODELKEY");
                }
                else {
                    this.SetChild("Welririx.CDR.Project.ProjectModel", "Model", (Welririx.Core.Business.IComponent)value);
                    _projectModelCharacteristicBaseData.PROJMODELKEY = ((IProjectModelBase)(value)).ProjectModelKey;
                    _projectModelCharacteristicBaseData.SetNotNull("PROJMODELKEY");
                }


                if (bChanged) {
                    InternalOnPropertyChanged("PROJMODELKEY", _projectModelCharacteristicBaseData.PROJMODELKEY);
                }
            }
        }

        /// <summary>
        /// Access to the foreign key Welririx.CDR.Project.ModelCharacteristicType.ModelCharacteristicTypeKey property value. see the <see cref="IModelCharacteristicType"/> interface to get the property's description.
        /// </summary>
        /// <value>Type: <see cref="IModelCharacteristicType"/></value>
        public virtual IModelCharacteristicType ModelCharacteristicType {
            get {
                if (CanAutoLoad("MODELCHARACTERISTICTYPEKEY")) {
                    this.LoadByKey();
                }

                Result result = null;
                Welririx.Core.Business.IComponent component = null;
                if (_projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault && IsValidating) {
                    // no underlying data and we are doing validation
                    result = this.GetChild("Welririx.CDR.Project.ModelCharacteristicType", "ModelCharacteristicType", ref component, false);
                }
                else {
                    result = this.GetChild("Welririx.CDR.Project.ModelCharacteristicType", "ModelCharacteristicType", ref component, true);
                }
                if (result[0].Code == 30L) {
                    (((IModelCharacteristicType)component).ModelCharacteristicTypeKey) = _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY;
                }
                else if (component == null) {
                    //Foreign key is emptied
                    if (!IsValidating) {
                        _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                else {
                    _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = ((IModelCharacteristicType)component).ModelCharacteristicTypeKey;
                    InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY);
                }
                return ((IModelCharacteristicType)(component));
            }
            set {
                if (CanAutoLoad("MODELCHARACTERISTICTYPEKEY")) {
                    this.LoadByKey();
                }
                bool bChanged = false;

                if ((value == null && _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY != (((IModelCharacteristicTypeBase)(value)).ModelCharacteristicTypeKey))) {
                    _projectModelCharacteristicBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
                    bChanged = true;
                }
                
                if ((value == null) || ((IModelCharacteristicTypeBase)(value)).ModelCharacteristicTypeKey == 0) {
                    this.RemoveChild("Welririx.CDR.Project.ModelCharacteristicType", "ModelCharacteristicType");
                    _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = 0;
                    _projectModelCharacteristicBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
                }
                else {
                    this.SetChild("Welririx.CDR.Project.ModelCharacteristicType", "ModelCharacteristicType", (Welririx.Core.Business.IComponent)value);
                    _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = ((IModelCharacteristicTypeBase)(value)).ModelCharacteristicTypeKey;
                    _projectModelCharacteristicBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
                }


                if (bChanged) {
                    InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY);
                }
            }
        }

        /// <summary>Access to the PROJMODELCHARACTERISTICKEY property value.</summary>
        /// <value>Type: <see cref="System.Int32"/></value>
        public virtual int ProjectModelCharacteristicKey {
            get {
                return _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY;
            }
            set {
                bool bChanged = false;
                bool bChangedValue = false;
                if (_projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY != value) {
                    _projectModelCharacteristicBaseData.SetDirty("PROJMODELCHARACTERISTICKEY");
                    bChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bChangedValue = true;
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _projectModelCharacteristicBaseData.SetNull("PROJMODELCHARACTERISTICKEY");
                    _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    _projectModelCharacteristicBaseData.SetNotNull("PROJMODELCHARACTERISTICKEY");
                    _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = value;
                }
                if (bChangedValue) {
                    this.NotifyParent();
                }
                if (bChanged) {
                    InternalOnPropertyChanged("PROJMODELCHARACTERISTICKEY", _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY);
                }
            }
        }

        /// <summary>Access to the VALUE property value.</summary>
        /// <value>Type: <see cref="System.Double"/></value>
        public virtual double Value {
            get {
                if (CanAutoLoad("VALUE")) {
                    this.LoadByKey();
                }
                return _projectModelCharacteristicBaseData.VALUE;
            }
            set {
                if (CanAutoLoad("VALUE")) {
                    this.LoadByKey();
                }
                bool bChanged = false;
                if (_projectModelCharacteristicBaseData.VALUE != value) {
                    _projectModelCharacteristicBaseData.SetDirty("VALUE");
                    bChanged = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    _projectModelCharacteristicBaseData.SetNull("VALUE");
                    _projectModelCharacteristicBaseData.VALUE = Welririx.Core.Business.NullDefault.DoubleDefault;
                }
                else {
                    _projectModelCharacteristicBaseData.SetNotNull("VALUE");
                    _projectModelCharacteristicBaseData.VALUE = value;
                }
                if (bChanged) {
                    InternalOnPropertyChanged("VALUE", _projectModelCharacteristicBaseData.VALUE);
                }
            }
        }


        public override string SystemLicense {
            get { 
                return "CDR Project"; 
            }
        }

        /// <summary>The data store that holds the component's field values.</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _projectModelCharacteristicBaseData;
            }
        }
        
        #region CheckRequired/CheckMaximum/CheckMinimum
        
        /// <devdoc>
        /// Checks for all required properties in the component to ensure that none of the required properities have a null value. 
        /// Required properties must have a value that is not null before the component can be saved to the database.
        /// </devdoc>
        /// <returns>A <see cref="Welririx.Core.Result">Result</see> value</returns>
        protected override Result CheckAllRequired() {
            Result checkResult = Result.Success;

            checkResult = base.CheckAllRequired();
            return checkResult;
        } // CheckAllRequired

        #endregion

        /// <devdoc>
        /// Checks the related child components in the database and that changed references are still effective.
        /// </devdoc>
        /// <returns>A <see cref="Welririx.Core.Result">Result</see> value</returns>
        protected override Result CheckChildrenInDatabase() {
            Result checkChildrenResult = Result.Success;
            Result childResult = Result.Success;

            checkChildrenResult = base.CheckChildrenInDatabase();
            // ProjectModel
            if (null != Model) {
                childResult = ((Welririx.Core.Business.IComponent)Model).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    checkChildrenResult = checkChildrenResult.Add(new Welririx.Core.Result(4276001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Model")));
                    checkChildrenResult = checkChildrenResult.Add(childResult);
                }
                else if (IsDirty("PROJMODELKEY") && ! ((Welririx.Core.Business.IComponent)Model).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)Model).IsLoaded) {
                    checkChildrenResult = checkChildrenResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Model")));
                }
                else {

                    Model = Model;
                }
            }
            // ModelCharacteristicType
            if (null != ModelCharacteristicType) {
                childResult = ((Welririx.Core.Business.IComponent)ModelCharacteristicType).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    checkChildrenResult = checkChildrenResult.Add(new Welririx.Core.Result(4276000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ModelCharacteristicType")));
                    checkChildrenResult = checkChildrenResult.Add(childResult);
                }
                else if (IsDirty("MODELCHARACTERISTICTYPEKEY") && ! ((Welririx.Core.Business.IComponent)ModelCharacteristicType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)ModelCharacteristicType).IsLoaded) {
                    checkChildrenResult = checkChildrenResult.Add(new Welririx.Core.Result(2029L, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ModelCharacteristicType")));
                }
                else {

                    ModelCharacteristicType = ModelCharacteristicType;
                }
            }
            return checkChildrenResult;
        } // CheckChildrenInDatabase


        /// <summary>Indexer to access the value of a property in the component, with property name as a case insensitive String.</summary>
        /// <param name="name">Case insensitive property name.</param>
        /// <returns>Property value, or the base class result if the property is not defined here.</returns>
        public override object GetDataValue(string name) {

            System.Object objResult = null;
            switch (name.ToUpper()) {
            case "ADDBY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.ADDBY;
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.ADDDTTM;
                break;
            case "COMMENTS":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.COMMENTS;
                break;
            case "MODBY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.MODBY;
                break;
            case "MODDTTM":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.MODDTTM;
                break;
            case "MODELCHARACTERISTICTYPEKEY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY;
                break;
            case "PROJMODELCHARACTERISTICKEY":
                objResult = _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY;
                break;
            case "PROJMODELKEY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.PROJMODELKEY;
                break;
            case "VALUE":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }
                objResult = _projectModelCharacteristicBaseData.VALUE;
                break;
            default:
                objResult = base.GetDataValue(name);
                break;
            }
            return objResult;
        } // GetDataValue

        /// <summary>Retrieves the FK Relationship objects on a class-wide basis.</summary>
        /// <param name="oFKRelationships">The relationship pool to add the relationships to.</param>
        /// <returns>Result value indicating success/failure.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_PROJMODELCHAR_PROJMODEL1")) {
                CRelation relation = new CRelation();
                relation.Name = "FK_PROJMODELCHAR_PROJMODEL";
                relation.FromProdFamAndTable = "CDR.Project.PROJMODELCHARACTERISTIC";
                relation.FromKey = "PROJMODELKEY";
                relation.ToProdFamAndTable = "CDR.Project.PROJMODEL";
                relation.ToKey = "PROJMODELKEY";
                relation.CommonID = "ProjectModelCharacteristics";
                oFKRelationships.Add("FK_PROJMODELCHAR_PROJMODEL1", relation);
            }
            if (!oFKRelationships.ContainsKey("FK_PROJMODELCHAR_CHARTYPE1")) {
                CRelation relation1 = new CRelation();
                relation1.Name = "FK_PROJMODELCHAR_CHARTYPE";
                relation1.FromProdFamAndTable = "CDR.Project.PROJMODELCHARACTERISTIC";
                relation1.FromKey = "MODELCHARACTERISTICTYPEKEY";
                relation1.ToProdFamAndTable = "CDR.Project.MODELCHARACTERISTICTYPE";
                relation1.ToKey = "MODELCHARACTERISTICTYPEKEY";
                relation1.CommonID = "ProjectModelCharacteristics";
                oFKRelationships.Add("FK_PROJMODELCHAR_CHARTYPE1", relation1);
            }
            return result;
        }

        /// <summary>Creates a well defined SchemaTable object that describes the database structure of the primary database table / view for the business component.</summary>
        /// <param name="oTable">The table object that contains all columns and other descriptive information to describe the primary database table / view for the business component.</param>
        /// <returns>Result value indicating success/failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            SchemaColumn column;
            SchemaColumn column1;
            SchemaColumn column2;
            SchemaColumn column3;
            SchemaColumn column4;

            if (null == m_SchemaTable) {
                lock (m_SchemaTableSync) {
                    if (null == m_SchemaTable) {
                        SchemaTable loc_SchemaTable = new SchemaTable();
                        loc_SchemaTable.Name = "PROJMODELCHARACTERISTIC";
                        loc_SchemaTable.Owner = "CDR_Project";
                        loc_SchemaTable.CommonID = "ProjectModelCharacteristic";
                        loc_SchemaTable.ProductFamily = "CDR.Project";
                        loc_SchemaTable.HasNullRec = false;
                        loc_SchemaTable.Moniker = "Welririx.CDR.Project.ProjectModelCharacteristic";
                        loc_SchemaTable.TableType = TableType.Table;

                        column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = loc_SchemaTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        loc_SchemaTable.Columns.Add("ADDBY", column);

                        column1 = new SchemaColumn();
                        column1.Name = "ADDDTTM";
                        column1.CommonID = "AddedDateTime";
                        column1.DataType = "T";
                        column1.ParentObject = loc_SchemaTable;
                        column1.Length = 0;
                        column1.UseSearchOrder = 0;
                        column1.ShowSearchOrder = 0;
                        column1.DefaultValue = "GETDATE()";
                        column1.HasCheckConstraint = false;
                        loc_SchemaTable.Columns.Add("ADDDTTM", column1);

                        column2 = new SchemaColumn();
                        column2.Name = "COMMENTS";
                        column2.CommonID = "Comments";
                        column2.DataType = "N";
                        column2.ParentObject = loc_SchemaTable;
                        column2.Length = 0;
                        column2.UseSearchOrder = 0;
                        column2.ShowSearchOrder = 0;
                        column2.DefaultValue = "";
                        column2.HasCheckConstraint = false;
                        loc_SchemaTable.Columns.Add("COMMENTS", column2);

                        column3 = new SchemaColumn();
                        column3.Name = "MODBY";
                        column3.CommonID = "LastModifiedBy";
                        column3.DataType = "V";
                        column3.ParentObject = loc_SchemaTable;
                        column3.Length = 30;
                        column3.UseSearchOrder = 0;
                        column3.ShowSearchOrder = 0;
                        column3.DefaultValue = "";
                        column3.HasCheckConstraint = false;
                        loc_SchemaTable.Columns.Add("MODBY", column3);

                        column4 = new SchemaColumn();
                        column4.Name = "MODDTTM";
                        column4.CommonID = "LastModifiedDateTime";
                        column4.DataType = "T";
                        column4.ParentObject = loc_SchemaTable;
                        column4.Length = 0;
                        column4.UseSearchOrder = 0;
                        column4.ShowSearchOrder = 0;
                        column4.DefaultValue = "";
                        column4.HasCheckConstraint = false;
                        loc_SchemaTable.Columns.Add("MODDTTM", column4);

                        SchemaColumn column5 = new SchemaColumn();
                        column5.Name = "PROJMODELKEY";
                        column5.CommonID = "Model";
                        column5.DataType = "I";
                        column5.ParentObject = loc_SchemaTable;
                        column5.Length = 0;
                        column5.UseSearchOrder = (short)0;
                        column5.ShowSearchOrder = (short)0;
                        column5.DefaultValue = "1";
                        column5.HasCheckConstraint = false;
                        column5.FKey = "CDR.Project.PROJMODEL";
                        column5.FKeyAsCommonID = "CDR.Project.ProjectModel";
                        column5.FKeyColName = "PROJMODELKEY";
                        loc_SchemaTable.Columns.Add("PROJMODELKEY", column5);

                        SchemaColumn column6 = new SchemaColumn();
                        column6.Name = "MODELCHARACTERISTICTYPEKEY";
                        column6.CommonID = "ModelCharacteristicType";
                        column6.DataType = "I";
                        column6.ParentObject = loc_SchemaTable;
                        column6.Length = 0;
                        column6.UseSearchOrder = (short)0;
                        column6.ShowSearchOrder = (short)0;
                        column6.DefaultValue = "1";
                        column6.HasCheckConstraint = false;
                        column6.FKey = "CDR.Project.MODELCHARACTERISTICTYPE";
                        column6.FKeyAsCommonID = "CDR.Project.ModelCharacteristicType";
                        column6.FKeyColName = "MODELCHARACTERISTICTYPEKEY";
                        loc_SchemaTable.Columns.Add("MODELCHARACTERISTICTYPEKEY", column6);

                        SchemaColumn column7 = new SchemaColumn();
                        column7.Name = "PROJMODELCHARACTERISTICKEY";
                        column7.CommonID = "ProjectModelCharacteristicKey";
                        column7.DataType = "I";
                        column7.ParentObject = loc_SchemaTable;
                        column7.Length = 0;
                        column7.UseSearchOrder = (short)0;
                        column7.ShowSearchOrder = (short)0;
                        column7.DefaultValue = "";
                        column7.HasCheckConstraint = false;
                        column7.Key = "PRIMARY";
                        column7.RefTable = "ZEQ_PROJMODELCHARACTERISTIC";
                        loc_SchemaTable.PrimaryKeyColl.Add("PROJMODELCHARACTERISTICKEY");
                        loc_SchemaTable.Columns.Add("PROJMODELCHARACTERISTICKEY", column7);

                        SchemaColumn column8 = new SchemaColumn();
                        column8.Name = "VALUE";
                        column8.CommonID = "Value";
                        column8.DataType = "F";
                        column8.ParentObject = loc_SchemaTable;
                        column8.Length = 0;
                        column8.UseSearchOrder = (short)0;
                        column8.ShowSearchOrder = (short)0;
                        column8.DefaultValue = "";
                        column8.HasCheckConstraint = false;
                        loc_SchemaTable.Columns.Add("VALUE", column8);

                        m_SchemaTable = loc_SchemaTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        } 
        
        /// <summary>Retrieves the sub collection property name based on the corresponding foreign key property common id in the child business component.</summary>
        /// <param name="sFKCommonID">FK property common id in the child component.</param>
        /// <returns>The collection property name; this component has no child collections, so null.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return default(System.String);
        }

        /// <summary>Retrieves the SchemaTable object that describes the database structure of the primary database table / view for the business component. The object is appended with those from its inheritance classes.</summary>
        /// <param name="oTable">The table object that contains all columns and other descriptive information to describe the primary database table / view for the business component.</param>
        /// <returns>Result value indicating success/failure.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        /// <summary>Indexer to set the value of a property in the component, with property name as a case insensitive String.</summary>
        /// <param name="name">Case insensitive field name.</param>
        /// <param name="value">The new value to set.</param>
        /// <returns>Result value indicating success/failure.</returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            string switch_on = (name).ToUpper();

            switch (switch_on) {
            case "ADDBY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is string) {
                    if ((string) value != _projectModelCharacteristicBaseData.ADDBY) {
                        _projectModelCharacteristicBaseData.SetDirty("ADDBY");
                        _projectModelCharacteristicBaseData.ADDBY = ((string)(value));
                        InternalOnPropertyChanged("ADDBY", _projectModelCharacteristicBaseData.ADDBY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("ADDBY");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("ADDBY");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "ADDDTTM":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is System.DateTime) {
                    if ((System.DateTime) value != _projectModelCharacteristicBaseData.ADDDTTM) {
                        _projectModelCharacteristicBaseData.SetDirty("ADDDTTM");
                        _projectModelCharacteristicBaseData.ADDDTTM = ((System.DateTime)(value));
                        InternalOnPropertyChanged("ADDDTTM", _projectModelCharacteristicBaseData.ADDDTTM);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("ADDDTTM");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }
                break;
            case "COMMENTS":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is string) {
                    if ((string) value != _projectModelCharacteristicBaseData.COMMENTS) {
                        _projectModelCharacteristicBaseData.SetDirty("COMMENTS");
                        _projectModelCharacteristicBaseData.COMMENTS = ((string)(value));
                        InternalOnPropertyChanged("COMMENTS", _projectModelCharacteristicBaseData.COMMENTS);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("COMMENTS");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("COMMENTS");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "MODBY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is string) {
                    if ((string) value != _projectModelCharacteristicBaseData.MODBY) {
                        _projectModelCharacteristicBaseData.SetDirty("MODBY");
                        _projectModelCharacteristicBaseData.MODBY = ((string)(value));
                        InternalOnPropertyChanged("MODBY", _projectModelCharacteristicBaseData.MODBY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("MODBY");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("MODBY");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                }
                break;
            case "MODDTTM":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is System.DateTime) {
                    if ((System.DateTime) value != _projectModelCharacteristicBaseData.MODDTTM) {
                        _projectModelCharacteristicBaseData.SetDirty("MODDTTM");
                        _projectModelCharacteristicBaseData.MODDTTM = ((System.DateTime)(value));
                        InternalOnPropertyChanged("MODDTTM", _projectModelCharacteristicBaseData.MODDTTM);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("MODDTTM");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("MODDTTM");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                }
                break;
            case "MODELCHARACTERISTICTYPEKEY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is int) {
                    if ((int) value != _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY) {
                        _projectModelCharacteristicBaseData.SetDirty("MODELCHARACTERISTICTYPEKEY");
                        _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = ((int)(value));
                        InternalOnPropertyChanged("MODELCHARACTERISTICTYPEKEY", _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("MODELCHARACTERISTICTYPEKEY");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("MODELCHARACTERISTICTYPEKEY");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "PROJMODELCHARACTERISTICKEY":

                if (value is int) {
                    if ((int) value != _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY) {
                        _projectModelCharacteristicBaseData.SetDirty("PROJMODELCHARACTERISTICKEY");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = ((int)(value));
                        this.NotifyParent();
                        InternalOnPropertyChanged("PROJMODELCHARACTERISTICKEY", _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("PROJMODELCHARACTERISTICKEY");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("PROJMODELCHARACTERISTICKEY");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "PROJMODELKEY":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is int) {
                    if ((int) value != _projectModelCharacteristicBaseData.PROJMODELKEY) {
                        _projectModelCharacteristicBaseData.SetDirty("PROJMODELKEY");
                        _projectModelCharacteristicBaseData.PROJMODELKEY = ((int)(value));
                        InternalOnPropertyChanged("PROJMODELKEY", _projectModelCharacteristicBaseData.PROJMODELKEY);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("PROJMODELKEY");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("PROJMODELKEY");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "VALUE":
                if (CanAutoLoad(name)) {
                    this.LoadByKey();
                }

                if (value is double) {
                    if ((double) value != _projectModelCharacteristicBaseData.VALUE) {
                        _projectModelCharacteristicBaseData.SetDirty("VALUE");
                        _projectModelCharacteristicBaseData.VALUE = ((double)(value));
                        InternalOnPropertyChanged("VALUE", _projectModelCharacteristicBaseData.VALUE);
                    }
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        _projectModelCharacteristicBaseData.SetNull("VALUE");
                    }
                    else {
                        _projectModelCharacteristicBaseData.SetNotNull("VALUE");
                    }
                }
                else {
                    result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
                }
                break;
            default:
                result = base.SetDataValue(name, value);
                break;
            }
            return result;
        }

        /// <summary>Restores the values of the component's properties to their default values.</summary>
        public override void SetDefaultValues() {
            _projectModelCharacteristicBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _projectModelCharacteristicBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _projectModelCharacteristicBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _projectModelCharacteristicBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _projectModelCharacteristicBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _projectModelCharacteristicBaseData.MODELCHARACTERISTICTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _projectModelCharacteristicBaseData.PROJMODELCHARACTERISTICKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _projectModelCharacteristicBaseData.PROJMODELKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _projectModelCharacteristicBaseData.VALUE = Welririx.Core.Business.NullDefault.DoubleDefault;

            base.SetDefaultValues();
        }
        private static object m_SchemaTableSync = new object();

        /// <summary>This is the component based dataset that is used by ProjectModelCharacteristicBase.</summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProjectModelCharacteristicBaseData : ComponentData<ProjectModelCharacteristicBaseData> {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string COMMENTS;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int MODELCHARACTERISTICTYPEKEY;
            public int PROJMODELCHARACTERISTICKEY;
            public int PROJMODELKEY;
            public double VALUE;

            /// <summary>Initializes a new instance of the ProjectModelCharacteristicBaseData class.</summary>
            public ProjectModelCharacteristicBaseData(): base(9) {
                
            }
            
            /// <summary>Converts a field name to an array index.</summary>
            /// <param name="name">Name of an field</param>
            /// <returns>An index into an array</returns>
            public override int GetColumnIndex(string name) {
                int result = -1;
                switch (name.ToUpper()) {
                case "ADDBY":
                    result = 0;
                    break;
                case "ADDDTTM":
                    result = 1;
                    break;
                case "COMMENTS":
                    result = 2;
                    break;
                case "MODBY":
                    result = 3;
                    break;
                case "MODDTTM":
                    result = 4;
                    break;
                case "MODELCHARACTERISTICTYPEKEY":
                    result = 5;
                    break;
                case "PROJMODELCHARACTERISTICKEY":
                    result = 6;
                    break;
                case "PROJMODELKEY":
                    result = 7;
                    break;
                case "VALUE":
                    result = 8;
                    break;
                }
                return result;
            }
            
            /// <summary>Copies value of properties of the "from" data store into the properties of the "to" data store.</summary>
            /// <param name="from">The from the data store.</param>
            /// <param name="to">The to the data store.</param>
            protected override void Copy(ProjectModelCharacteristicBase.ProjectModelCharacteristicBaseData from, ProjectModelCharacteristicBase.ProjectModelCharacteristicBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COMMENTS = from.COMMENTS;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.MODELCHARACTERISTICTYPEKEY = from.MODELCHARACTERISTICTYPEKEY;
                to.PROJMODELCHARACTERISTICKEY = from.PROJMODELCHARACTERISTICKEY;
                to.PROJMODELKEY = from.PROJMODELKEY;
                to.VALUE = from.VALUE;
            }
        }
    }
}
