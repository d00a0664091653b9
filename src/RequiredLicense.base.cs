namespace Welririx.CDR.Project
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    
    
    /// <summary>
    /// Represents an e component that is a parent of other components and that depends upon a parent.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class RequiredLicenseBase : Welririx.Core.Business.Component, IRequiredLicenseBase
    {
        
        /// <summary>
        /// The cached schema table of this component type.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        /// <summary>
        /// Store of Component data columns.
        /// </summary>
        private RequiredLicenseBaseData _requiredLicenseBaseData = new RequiredLicenseBaseData();
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredLicenseBase"/> class.
        /// </summary>
        public RequiredLicenseBase()
        {
            m_sTableName = "PROJLICREQ";
            KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJLICREQKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RequiredLicenseBase"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public RequiredLicenseBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            m_sTableName = "PROJLICREQ";
            KeyColumns.Add(new DBRef(this.m_sTableName, "APPROJLICREQKEY"));
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPROJKEY", "APPROJKEY", "PROJAPPL"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Returns the UNDERLYING DATA of this component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return this._requiredLicenseBaseData;
            }
        }
        /// <summary>
        /// Gets or sets the ContractorLicenseType property of the object.
        /// </summary>
        /// <value>This value is anIContractorLicenseType but should be cast to a ContractorLicenseType before use.</value>
        public virtual Welririx.Resources.IContractorLicenseType ContractorLicenseType
        {
            get
            {
                if (this.CanAutoLoad("LICTYPE"))
                {
                    this.LoadByKey();
                }
                Result fromLoad = null;
                IComponent component = null;
                if (this._requiredLicenseBaseData.LICTYPE == NullDefault.StringDefault)
                {
                    this._requiredLicenseBaseData.LICTYPE = " ";
                    this._requiredLicenseBaseData.SetNotNull("LICTYPE");
                }
                fromLoad = this.GetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", ref component, true);
                if (fromLoad[0].Code == 30L)
                {
                    ((IComponentCode)((Welririx.Resources.IContractorLicenseType)(component))).Code = this._requiredLicenseBaseData.LICTYPE;
                }
                else if (component != null)
                {
                    this._requiredLicenseBaseData.LICTYPE = ((IComponentCode)((Welririx.Resources.IContractorLicenseType)(component))).Code;
                    this.InternalOnPropertyChanged("LICTYPE", this._requiredLicenseBaseData.LICTYPE);
                }
                return ((Welririx.Resources.IContractorLicenseType)(component));
            }
            set
            {
                if (this.CanAutoLoad("LICTYPE"))
                {
                    this.LoadByKey();
                }
                bool notifyParent = false;
                if ((value == null && this._requiredLicenseBaseData.LICTYPE != NullDefault.StringDefault) || (value != null && this._requiredLicenseBaseData.LICTYPE != value.Code))
                {
                    this._requiredLicenseBaseData.SetDirty("LICTYPE");
                    notifyParent = true;
                }
                if (value == null || value.Code == "")
                {
                    this.RemoveChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType");
                    this._requiredLicenseBaseData.LICTYPE = " ";
                }
                else
                {
                    this.SetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", value);
                    this._requiredLicenseBaseData.LICTYPE = value.Code;
                }
                this._requiredLicenseBaseData.SetNotNull("LICTYPE");
                if (notifyParent)
                {
                    this.InternalOnPropertyChanged("LICTYPE", this._requiredLicenseBaseData.LICTYPE);
                }
            }
        }
        public virtual System.Int16 GroupNumber
        {
            get
            {
                if (this.CanAutoLoad("GROUPNO"))
                {
                    this.LoadByKey();
                }
                return this._requiredLicenseBaseData.GROUPNO;
            }
            set
            {
                if (this.CanAutoLoad("GROUPNO"))
                {
                    this.LoadByKey();
                }
                bool notifyParent = false;
                if (this._requiredLicenseBaseData.GROUPNO != value)
                {
                    this._requiredLicenseBaseData.SetDirty("GROUPNO");
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._requiredLicenseBaseData.SetNull("GROUPNO");
                    this._requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
                }
                else
                {
                    this._requiredLicenseBaseData.SetNotNull("GROUPNO");
                    this._requiredLicenseBaseData.GROUPNO = value;
                }
                if (notifyParent)
                {
                    this.InternalOnPropertyChanged("GROUPNO", this._requiredLicenseBaseData.GROUPNO);
                }
            }
        }
        /// <summary>
        /// Gets or sets the ProjectApplication property of the object.
        /// </summary>
        /// <value>This value is an IProjectApplication but should be cast to a ProjectApplication before use.</value>
        public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication
        {
            get
            {
                if (this.CanAutoLoad("APPROJKEY"))
                {
                    this.LoadByKey();
                }
                Result fromLoad = null;
                IComponent component = null;
                if (this._requiredLicenseBaseData.APPROJKEY == NullDefault.IntDefault)
                {
                    this._requiredLicenseBaseData.APPROJKEY = 1;
                    this._requiredLicenseBaseData.SetNotNull("APPROJKEY");
                }
                fromLoad = this.GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref component, true);
                if (fromLoad[0].Code == 30L)
                {
                    ((IProjectApplicationBase)(((Welririx.CDR.Project.IProjectApplication)(component)))).ProjectApplicationKey = this._requiredLicenseBaseData.APPROJKEY;
                }
                else if (component != null)
                {
                    this._requiredLicenseBaseData.APPROJKEY = ((IProjectApplicationBase)(((Welririx.CDR.Project.IProjectApplication)(component)))).ProjectApplicationKey;
                    this.InternalOnPropertyChanged("APPROJKEY", this._requiredLicenseBaseData.APPROJKEY);
                }
                return ((Welririx.CDR.Project.IProjectApplication)(component));
            }
            set
            {
                if (this.CanAutoLoad("APPROJKEY"))
                {
                    this.LoadByKey();
                }
                bool notifyParent = false;
                if ((value == null && this._requiredLicenseBaseData.APPROJKEY != NullDefault.IntDefault) || (value != null && this._requiredLicenseBaseData.APPROJKEY != value.ProjectApplicationKey))
                {
                    this._requiredLicenseBaseData.SetDirty("APPROJKEY");
                    notifyParent = true;
                }
                if (value == null || value.ProjectApplicationKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
                    this._requiredLicenseBaseData.APPROJKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
                    this._requiredLicenseBaseData.APPROJKEY = value.ProjectApplicationKey;
                }
                this._requiredLicenseBaseData.SetNotNull("APPROJKEY");
                if (notifyParent)
                {
                    this.InternalOnPropertyChanged("APPROJKEY", this._requiredLicenseBaseData.APPROJKEY);
                }
            }
        }
        public virtual System.Int32 RequiredLicenseKey
        {
            get
            {
                return this._requiredLicenseBaseData.APPROJLICREQKEY;
            }
            set
            {
                bool notifyParent = false;
                bool notifyPropChange = false;
                if (this._requiredLicenseBaseData.APPROJLICREQKEY != value)
                {
                    this._requiredLicenseBaseData.SetDirty("APPROJLICREQKEY");
                    notifyPropChange = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._requiredLicenseBaseData.SetNull("APPROJLICREQKEY");
                    this._requiredLicenseBaseData.APPROJLICREQKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._requiredLicenseBaseData.SetNotNull("APPROJLICREQKEY");
                    this._requiredLicenseBaseData.APPROJLICREQKEY = value;
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (notifyPropChange)
                {
                    this.InternalOnPropertyChanged("APPROJLICREQKEY", this._requiredLicenseBaseData.APPROJLICREQKEY);
                }
            }
        }
        /// <summary>
        /// Gets the system license for this component type.
        /// </summary>
        /// <value>A string containing the system license.</value>
        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }
        /// <summary>
        /// Checks the required fields of this component.
        /// </summary>
        /// <returns>An instance of result that represents the success/failure of this method.</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result required = Result.Success;
            result = base.CheckAllRequired();
            if (this.ContractorLicenseType != null)
            {
                required = ((IComponent)(this.ContractorLicenseType)).CheckRequiredIDs();
            }
            if (((IComponent)(this.ContractorLicenseType)).IsNullRec || this.IsNull("LICTYPE") || (!required.IsSuccess))
            {
                result = result.Add(required);
                result = result.Add(new Result(3771004L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ContractorLicenseType", "RequiredLicense")));
            }
            if (this.IsNull("GROUPNO"))
            {
                result = result.Add(new Result(3771003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "GroupNumber", "RequiredLicense")));
            }
            if (this.ProjectApplication != null)
            {
                required = ((IComponent)(this.ProjectApplication)).CheckRequiredIDs();
            }
            if (((IComponent)(this.ProjectApplication)).IsNullRec || this.IsNull("APPROJKEY") || (!required.IsSuccess))
            {
                result = result.Add(required);
                result = result.Add(new Result(3771000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProjectApplication", "RequiredLicense")));
            }
            if ((this.IsNull("APPROJLICREQKEY") && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Insert)))
            {
                result = result.Add(new Result(3771002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "RequiredLicenseKey", "RequiredLicense")));
            }
            return result;
        }
        /// <summary>
        /// Checks this componnet and its children to make sure that all of the actual components referenced are in the
        /// database.
        /// </summary>
        /// <returns>An instance of Result that represents the success/failure of this method.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result local = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.ContractorLicenseType != null)
            {
                local = ((IComponent)(this.ContractorLicenseType)).CheckInDatabase();
                if ((!local.IsSuccess))
                {
                    result = result.Add(new Result(3771005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContractorLicenseType")));
                    result = result.Add(local);
                }
                else if (((IsDirty("LICTYPE") && (!((IComponent)(this.ContractorLicenseType)).IsEffective)) && ((IReadOnlyComponent)(this.ContractorLicenseType)).IsLoaded))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContractorLicenseType")));
                }
                else {
                    this.ContractorLicenseType = this.ContractorLicenseType;
                }
            }
            if (this.ProjectApplication != null)
            {
                local = ((IComponent)(this.ProjectApplication)).CheckInDatabase();
                if ((!local.IsSuccess))
                {
                    result = result.Add(new Result(3771001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProjectApplication")));
                    result = result.Add(local);
                }
                else if (((IsDirty("APPROJKEY") && (!((IComponent)(this.ProjectApplication)).IsEffective)) && ((IReadOnlyComponent)(this.ProjectApplication)).IsLoaded))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProjectApplication")));
                }
                else {
                    this.ProjectApplication = this.ProjectApplication;
                }
            }
            return result;
        }
        /// <summary>
        /// Gets the value for a data column.
        /// </summary>
        /// <param name="name">The name of the column to get the value of.</param>
        /// <returns>The value of the data column.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case ("ADDBY"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.ADDBY;
                    break;
                case ("ADDDTTM"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.ADDDTTM;
                    break;
                case ("APPROJKEY"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.APPROJKEY;
                    break;
                case ("APPROJLICREQKEY"):
                    value = this._requiredLicenseBaseData.APPROJLICREQKEY;
                    break;
                case ("GROUPNO"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.GROUPNO;
                    break;
                case ("LICTYPE"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.LICTYPE;
                    break;
                case ("MODBY"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.MODBY;
                    break;
                case ("MODDTTM"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._requiredLicenseBaseData.MODDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Gets the name of the table used to populate a collection.
        /// </summary>
        /// <param name="sFKCommonID">The fk common id for the table.</param>
        /// <returns>A string containing the table name.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        /// <summary>
        /// Called to retrieve the schema.
        /// </summary>
        /// <param name="oTable">The instance to which the schema should be populated.</param>
        /// <returns>An instance of Result that represents the success/failure of this method.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        /// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>A result.</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            // singleton pattern but with retrieval of tables lock
            Result result = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "PROJLICREQ";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "RequiredLicense";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.RequiredLicense";
                        oTable.TableType = Welririx.Core.Data.TableType.Stable;

                        Welririx.Core.Data.SchemaColumn ADDBY = new Welririx.Core.Data.SchemaColumn();
                        ADDBY.Name = "ADDBY";
                        ADDBY.CommonID = "AddedBy";
                        ADDBY.DataType = "V";
                        ADDBY.ParentObject = oTable;
                        ADDBY.Length = 30;
                        ADDBY.UseSearchOrder = 0;
                        ADDBY.ShowSearchOrder = 0;
                        ADDBY.DefaultValue = "";
                        ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBY);

                        Welririx.Core.Data.SchemaColumn ADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        ADDDTTM.Name = "ADDDTTM";
                        ADDDTTM.CommonID = "AddedDateTime";
                        ADDDTTM.DataType = "T";
                        ADDDTTM.ParentObject = oTable;
                        ADDDTTM.Length = 0;
                        ADDDTTM.UseSearchOrder = 0;
                        ADDDTTM.ShowSearchOrder = 0;
                        ADDDTTM.DefaultValue = "GETDATE()";
                        ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTM);

                        Welririx.Core.Data.SchemaColumn LICTYPE = new Welririx.Core.Data.SchemaColumn();
                        LICTYPE.Name = "LICTYPE";
                        LICTYPE.CommonID = "ContractorLicenseType";
                        LICTYPE.DataType = "V";
                        LICTYPE.ParentObject = oTable;
                        LICTYPE.Length = 10;
                        LICTYPE.UseSearchOrder = 0;
                        LICTYPE.ShowSearchOrder = 0;
                        LICTYPE.DefaultValue = " ";
                        LICTYPE.HasCheckConstraint = false;
                        LICTYPE.FKey = "Resources.LICENSETYPE";
                        LICTYPE.FKeyAsCommonID = "Resources.ContractorLicenseType";
                        LICTYPE.FKeyColName = "CODE";
                        oTable.Columns.Add("LICTYPE", LICTYPE);

                        Welririx.Core.Data.SchemaColumn GROUPNO = new Welririx.Core.Data.SchemaColumn();
                        GROUPNO.Name = "GROUPNO";
                        GROUPNO.CommonID = "GroupNumber";
                        GROUPNO.DataType = "S";
                        GROUPNO.ParentObject = oTable;
                        GROUPNO.Length = 0;
                        GROUPNO.UseSearchOrder = 0;
                        GROUPNO.ShowSearchOrder = 0;
                        GROUPNO.DefaultValue = "";
                        GROUPNO.HasCheckConstraint = false;
                        oTable.Columns.Add("GROUPNO", GROUPNO);

                        Welririx.Core.Data.SchemaColumn MODBY = new Welririx.Core.Data.SchemaColumn();
                        MODBY.Name = "MODBY";
                        MODBY.CommonID = "LastModifiedBy";
                        MODBY.DataType = "V";
                        MODBY.ParentObject = oTable;
                        MODBY.Length = 30;
                        MODBY.UseSearchOrder = 0;
                        MODBY.ShowSearchOrder = 0;
                        MODBY.DefaultValue = "";
                        MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBY);

                        Welririx.Core.Data.SchemaColumn MODDTTM = new Welririx.Core.Data.SchemaColumn();
                        MODDTTM.Name = "MODDTTM";
                        MODDTTM.CommonID = "LastModifiedDateTime";
                        MODDTTM.DataType = "T";
                        MODDTTM.ParentObject = oTable;
                        MODDTTM.Length = 0;
                        MODDTTM.UseSearchOrder = 0;
                        MODDTTM.ShowSearchOrder = 0;
                        MODDTTM.DefaultValue = "";
                        MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTM);

                        Welririx.Core.Data.SchemaColumn APPROJKEY = new Welririx.Core.Data.SchemaColumn();
                        APPROJKEY.Name = "APPROJKEY";
                        APPROJKEY.CommonID = "ProjectApplication";
                        APPROJKEY.DataType = "I";
                        APPROJKEY.ParentObject = oTable;
                        APPROJKEY.Length = 0;
                        APPROJKEY.UseSearchOrder = 0;
                        APPROJKEY.ShowSearchOrder = 0;
                        APPROJKEY.DefaultValue = "1";
                        APPROJKEY.HasCheckConstraint = false;
                        APPROJKEY.FKey = "CDR.Project.PROJAPPL";
                        APPROJKEY.FKeyAsCommonID = "CDR.Project.ProjectApplication";
                        APPROJKEY.FKeyColName = "APPROJKEY";
                        oTable.Columns.Add("APPROJKEY", APPROJKEY);

                        Welririx.Core.Data.SchemaColumn APPROJLICREQKEY = new Welririx.Core.Data.SchemaColumn();
                        APPROJLICREQKEY.Name = "APPROJLICREQKEY";
                        APPROJLICREQKEY.CommonID = "RequiredLicenseKey";
                        APPROJLICREQKEY.DataType = "I";
                        APPROJLICREQKEY.ParentObject = oTable;
                        APPROJLICREQKEY.Length = 0;
                        APPROJLICREQKEY.UseSearchOrder = 0;
                        APPROJLICREQKEY.ShowSearchOrder = 0;
                        APPROJLICREQKEY.DefaultValue = "";
                        APPROJLICREQKEY.HasCheckConstraint = false;
                        APPROJLICREQKEY.Key = "PRIMARY";
                        APPROJLICREQKEY.RefTable = "ZEQ_PROJLICREQ";
                        oTable.PrimaryKeyColl.Add("APPROJLICREQKEY");
                        oTable.Columns.Add("APPROJLICREQKEY", APPROJLICREQKEY);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        /// <summary>
        /// Gets the foreign key relationships.
        /// </summary>
        /// <param name="oFKRelationships">The foreign key relationship pool to load.</param>
        /// <returns>An instance of Result that represents the success/failure of this method.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
	        Welririx.Core.Result oResult = Welririx.Core.Result.Success;
	        if (!oFKRelationships.ContainsKey("FK_PROJLICREQ_LICTYPE1"))
            {
                Welririx.Core.Data.CRelation objFKRelationshipFk_ProjLicReq_LicType1 = new Welririx.Core.Data.CRelation();
                objFKRelationshipFk_ProjLicReq_LicType1.Name = "FK_PROJLICREQ_LICTYPE";
                objFKRelationshipFk_ProjLicReq_LicType1.FromProdFamAndTable = "CDR.Project.PROJLICREQ";
                objFKRelationshipFk_ProjLicReq_LicType1.FromKey = "LICTYPE";
                objFKRelationshipFk_ProjLicReq_LicType1.ToProdFamAndTable = "Resources.LICENSETYPE";
                objFKRelationshipFk_ProjLicReq_LicType1.ToKey = "CODE";
                objFKRelationshipFk_ProjLicReq_LicType1.CommonID = "RequiredLicenses";
		        oFKRelationships.Add("FK_PROJLICREQ_LICTYPE1", objFKRelationshipFk_ProjLicReq_LicType1);
	        }
	        if (!oFKRelationships.ContainsKey("FK_PROJLICREQ_APPROJKEY1"))
            {
                Welririx.Core.Data.CRelation objFKRelationshipFk_ProjLicReq_ApProjKey1 = new Welririx.Core.Data.CRelation();
                objFKRelationshipFk_ProjLicReq_ApProjKey1.Name = "FK_PROJLICREQ_APPROJKEY";
                objFKRelationshipFk_ProjLicReq_ApProjKey1.FromProdFamAndTable = "CDR.Project.PROJLICREQ";
                objFKRelationshipFk_ProjLicReq_ApProjKey1.FromKey = "APPROJKEY";
                objFKRelationshipFk_ProjLicReq_ApProjKey1.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                objFKRelationshipFk_ProjLicReq_ApProjKey1.ToKey = "APPROJKEY";
                objFKRelationshipFk_ProjLicReq_ApProjKey1.CommonID = "RequiredLicenses";
		        oFKRelationships.Add("FK_PROJLICREQ_APPROJKEY1", objFKRelationshipFk_ProjLicReq_ApProjKey1);
	        }
            return oResult;
        }
        /// <summary>
        /// Sets the value for a data column.
        /// </summary>
        /// <param name="name">The name of the column.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>An instance of Result that represents the success/failure of this method.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case ("ADDBY"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value)) != this._requiredLicenseBaseData.ADDBY)
                        {
                            this._requiredLicenseBaseData.SetDirty("ADDBY");
                            this._requiredLicenseBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._requiredLicenseBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case ("ADDDTTM"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value)) != this._requiredLicenseBaseData.ADDDTTM)
                        {
                            this._requiredLicenseBaseData.SetDirty("ADDDTTM");
                            this._requiredLicenseBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._requiredLicenseBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case ("APPROJKEY"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value)) != this._requiredLicenseBaseData.APPROJKEY)
                        {
                            this._requiredLicenseBaseData.SetDirty("APPROJKEY");
                            this._requiredLicenseBaseData.APPROJKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APPROJKEY", this._requiredLicenseBaseData.APPROJKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("APPROJKEY");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("APPROJKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case ("APPROJLICREQKEY"):
                    if ((value is int))
                    {
                        if (((int)(value)) != this._requiredLicenseBaseData.APPROJLICREQKEY)
                        {
                            this._requiredLicenseBaseData.SetDirty("APPROJLICREQKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._requiredLicenseBaseData.APPROJLICREQKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPROJLICREQKEY", this._requiredLicenseBaseData.APPROJLICREQKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("APPROJLICREQKEY");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("APPROJLICREQKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case ("GROUPNO"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.Int16))
                    {
                        if (((System.Int16)(value)) != this._requiredLicenseBaseData.GROUPNO)
                        {
                            this._requiredLicenseBaseData.SetDirty("GROUPNO");
                            this._requiredLicenseBaseData.GROUPNO = ((System.Int16)(value));
                            this.InternalOnPropertyChanged("GROUPNO", this._requiredLicenseBaseData.GROUPNO);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("GROUPNO");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("GROUPNO");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                case ("LICTYPE"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value)) != this._requiredLicenseBaseData.LICTYPE)
                        {
                            this._requiredLicenseBaseData.SetDirty("LICTYPE");
                            this._requiredLicenseBaseData.LICTYPE = ((string)(value));
                            this.InternalOnPropertyChanged("LICTYPE", this._requiredLicenseBaseData.LICTYPE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("LICTYPE");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("LICTYPE");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case ("MODBY"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value)) != this._requiredLicenseBaseData.MODBY)
                        {
                            this._requiredLicenseBaseData.SetDirty("MODBY");
                            this._requiredLicenseBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._requiredLicenseBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case ("MODDTTM"):
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value)) != this._requiredLicenseBaseData.MODDTTM)
                        {
                            this._requiredLicenseBaseData.SetDirty("MODDTTM");
                            this._requiredLicenseBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._requiredLicenseBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._requiredLicenseBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._requiredLicenseBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Sets the defaults.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._requiredLicenseBaseData.ADDBY = NullDefault.StringDefault;
            this._requiredLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._requiredLicenseBaseData.APPROJKEY = NullDefault.IntDefault;
            this._requiredLicenseBaseData.APPROJLICREQKEY = NullDefault.IntDefault;
            this._requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
            this._requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
            this._requiredLicenseBaseData.MODBY = NullDefault.StringDefault;
            this._requiredLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// Lock object guarding the creation of the schema table.
        /// </summary>
        private static object m_SchemaTableSync = new object();
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class RequiredLicenseBaseData : ComponentData<RequiredLicenseBaseData>
        {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int APPROJKEY;
            
            public int APPROJLICREQKEY;
            
            public short GROUPNO;
            
            public string LICTYPE;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;

            public RequiredLicenseBaseData() : base(8)
            {
            }
        
            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                    case ("ADDBY"):
                        return 0;
                    case ("ADDDTTM"):
                        return 1;
                    case ("APPROJKEY"):
                        return 2;
                    case ("APPROJLICREQKEY"):
                        return 3;
                    case ("GROUPNO"):
                        return 4;
                    case ("LICTYPE"):
                        return 5;
                    case ("MODBY"):
                        return 6;
                    case ("MODDTTM"):
                        return 7;
                    default:
                        return -1;
                }
            }
        
            protected override void Copy(RequiredLicenseBaseData from, RequiredLicenseBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPROJKEY = from.APPROJKEY;
                to.APPROJLICREQKEY = from.APPROJLICREQKEY;
                to.GROUPNO = from.GROUPNO;
                to.LICTYPE = from.LICTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }

    }
}
