namespace Welririx.CDR.Project
{
    using Welririx.Core;
    using Welririx.Core.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplWorkGroupLinkBase : Welririx.Core.Business.LinkComponent, Welririx.CDR.Project.IApplWorkGroupLinkBase
    {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private ApplWorkGroupLinkBaseData _applWorkGroupLinkBaseData = new ApplWorkGroupLinkBaseData();
        
        public ApplWorkGroupLinkBase()
        {
            this.m_sTableName = "PROJAPPLWORKGRPLINK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLWORKGROUPLINKKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLWORKGRP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "WORKOCCFILTERGRP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLWORKGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("WORKOCCFILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            this.SetDefaultValues();
        }
        
        public ApplWorkGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
            this.m_sTableName = "PROJAPPLWORKGRPLINK";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLWORKGROUPLINKKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APPLWORKGRP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "WORKOCCFILTERGRP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLWORKGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("WORKOCCFILTERGRP", "PROJFILTERGRPKEY", "PROJFILTERGRP"));
            this.SetDefaultValues();
        }
        
        public virtual IFilterGroup ApplWorkGroup
        {
            get
            {
                if (this.CanAutoLoad("APPLWORKGRP"))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result result;
                Welririx.Core.Business.IComponent component = null;
                if ((this._applWorkGroupLinkBaseData.APPLWORKGRP == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._applWorkGroupLinkBaseData.APPLWORKGRP = 1;
                    this._applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                }
                result = this.GetChild("Welririx.CDR.Project.FilterGroup", "ApplWorkGroup", ref component, true);
                if ((result[0].Code == 30))
                {
                    ((Welririx.CDR.Project.IFilterGroupBase)(component)).FilterGroupKey = this._applWorkGroupLinkBaseData.APPLWORKGRP;
                }
                else if ((component != null))
                {
                    this._applWorkGroupLinkBaseData.APPLWORKGRP = ((Welririx.CDR.Project.IFilterGroupBase)(component)).FilterGroupKey;
                    this.InternalOnPropertyChanged("APPLWORKGRP", this._applWorkGroupLinkBaseData.APPLWORKGRP);
                }
                return ((Welririx.CDR.Project.IFilterGroup)(component));
            }
            set
            {
                if (this.CanAutoLoad("APPLWORKGRP"))
                {
                    this.LoadByKey();
                }
                bool notifyProperty = false;
                if (((value == null) 
                            && (this._applWorkGroupLinkBaseData.APPLWORKGRP != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._applWorkGroupLinkBaseData.APPLWORKGRP != ((Welririx.CDR.Project.IFilterGroupBase)(value)).FilterGroupKey)))
                {
                    this._applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
                    notifyProperty = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                    {
                        this.ApplWorkGroupLinkKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (((Welririx.CDR.Project.IFilterGroupBase)(value)).FilterGroupKey == 0)))
                {
                    this.RemoveChild("Welririx.CDR.Project.FilterGroup", "ApplWorkGroup");
                    this._applWorkGroupLinkBaseData.APPLWORKGRP = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.FilterGroup", "ApplWorkGroup", value);
                    this._applWorkGroupLinkBaseData.APPLWORKGRP = ((Welririx.CDR.Project.IFilterGroupBase)(value)).FilterGroupKey;
                }
                this._applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                if (notifyProperty)
                {
                    this.InternalOnPropertyChanged("APPLWORKGRP", this._applWorkGroupLinkBaseData.APPLWORKGRP);
                }
            }
        }
        
        public virtual int ApplWorkGroupLinkKey
        {
            get
            {
                return this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
            }
            set
            {
                bool notifyParent = false;
                bool notifyProperty = false;
                if ((this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY != value))
                {
                    this._applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
                    notifyProperty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                {
                    this._applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
                    this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    this._applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
                    this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = value;
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (notifyProperty)
                {
                    this.InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
                }
            }
        }
        
        public virtual IFilterGroup WorkOccGroup
        {
            get
            {
                if (this.CanAutoLoad("WORKOCCFILTERGRP"))
                {
                    this.LoadByKey();
                }
                Welririx.Core.Result result;
                Welririx.Core.Business.IComponent component = null;
                if ((this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP == Welririx.Core.Business.NullDefault.IntDefault))
                {
                    this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP = 1;
                    this._applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                }
                result = this.GetChild("Welririx.CDR.Project.FilterGroup", "WorkOccGroup", ref component, true);
                if ((result[0].Code == 30))
                {
                    ((Welririx.CDR.Project.IFilterGroupBase)(component)).FilterGroupKey = this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
                }
                else if ((component != null))
                {
                    this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((Welririx.CDR.Project.IFilterGroupBase)(component)).FilterGroupKey;
                    this.InternalOnPropertyChanged("WORKOCCFILTERGRP", this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                }
                return ((Welririx.CDR.Project.IFilterGroup)(component));
            }
            set
            {
                if (this.CanAutoLoad("WORKOCCFILTERGRP"))
                {
                    this.LoadByKey();
                }
                bool notifyProperty = false;
                if (((value == null) 
                            && (this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP != ((Welririx.CDR.Project.IFilterGroupBase)(value)).FilterGroupKey)))
                {
                    this._applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
                    notifyProperty = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                    {
                        this.ApplWorkGroupLinkKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (((value == null) 
                            || (((Welririx.CDR.Project.IFilterGroupBase)(value)).FilterGroupKey == 0)))
                {
                    this.RemoveChild("Welririx.CDR.Project.FilterGroup", "WorkOccGroup");
                    this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Project.FilterGroup", "WorkOccGroup", value);
                    this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((Welririx.CDR.Project.IFilterGroupBase)(value)).FilterGroupKey;
                }
                this._applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                if (notifyProperty)
                {
                    this.InternalOnPropertyChanged("WORKOCCFILTERGRP", this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Project";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _applWorkGroupLinkBaseData;
            }
        }
        
        /// <summary>
        /// Checks to make sure the IDs of the link and both linked groups are all specified.
        /// </summary>
        /// <returns>An empty collection if check passes, otherwise an analyzable collection of all problems.</returns>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result tResult = Welririx.Core.Result.Success;
            result = base.CheckAllRequired();
            if ((this.ApplWorkGroup != null))
            {
                tResult = this.ApplWorkGroup.CheckRequiredIDs();
            }
            if (((this.ApplWorkGroup.IsNullRec == true) 
                        || (this.IsNull("APPLWORKGRP") == true) 
                        || (tResult.IsSuccess == false)))
            {
                result = result.Add(tResult);
                result = result.Add(new Welririx.Core.Result(4716001, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", "ApplWorkGroup", "ApplWorkGroupLink")));
            }
            if ((this.IsNull("APPLWORKGROUPLINKKEY") == true) 
                        && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Added))
            {
                result = result.Add(new Welririx.Core.Result(4716000, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", "ApplWorkGroupLinkKey", "ApplWorkGroupLink")));
            }
            if ((this.WorkOccGroup != null))
            {
                tResult = this.WorkOccGroup.CheckRequiredIDs();
            }
            if (((this.WorkOccGroup.IsNullRec == true) 
                        || (this.IsNull("WORKOCCFILTERGRP") == true) 
                        || (tResult.IsSuccess == false)))
            {
                result = result.Add(tResult);
                result = result.Add(new Welririx.Core.Result(4716003, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorRequired", "WorkOccGroup", "ApplWorkGroupLink")));
            }
            return result;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            Welririx.Core.Result tResult = Welririx.Core.Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((this.ApplWorkGroup != null))
            {
                tResult = this.ApplWorkGroup.CheckInDatabase();
                if ((tResult.IsSuccess == false))
                {
                    result = result.Add(new Welririx.Core.Result(4716002, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", "ApplWorkGroup")));
                    result = result.Add(tResult);
                }
                else if (((this.IsDirty("APPLWORKGRP") && (this.ApplWorkGroup.IsEffective == false)) 
                            && this.ApplWorkGroup.IsLoaded))
                {
                    result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", "ApplWorkGroup")));
                }
                else
                {
                    this.ApplWorkGroup = this.ApplWorkGroup;
                }
            }
            if ((this.WorkOccGroup != null))
            {
                tResult = this.WorkOccGroup.CheckInDatabase();
                if ((tResult.IsSuccess == false))
                {
                    result = result.Add(new Welririx.Core.Result(4716004, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidRecord", "WorkOccGroup")));
                    result = result.Add(tResult);
                }
                else if (((this.IsDirty("WORKOCCFILTERGRP") && (this.WorkOccGroup.IsEffective == false)) 
                            && this.WorkOccGroup.IsLoaded))
                {
                    result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Severe, base.LoadLocalString("Component_ErrorNotEffective", "WorkOccGroup")));
                }
                else
                {
                    this.WorkOccGroup = this.WorkOccGroup;
                }
            }
            return result;
        }
        
        public override object GetDataValue(string name)
        {
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    return this._applWorkGroupLinkBaseData.ADDBY;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    return this._applWorkGroupLinkBaseData.ADDDTTM;
                case "APPLWORKGROUPLINKKEY":
                    return this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
                case "APPLWORKGRP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    return this._applWorkGroupLinkBaseData.APPLWORKGRP;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    return this._applWorkGroupLinkBaseData.MODBY;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    return this._applWorkGroupLinkBaseData.MODDTTM;
                case "WORKOCCFILTERGRP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    return this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
                default:
                    return base.GetDataValue(name);
            }
        }
        
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((oFKRelationships.ContainsKey("FK_APPLWORKGRP_APPLWORK1") == false))
            {
                Welririx.Core.Data.CRelation rel0 = new Welririx.Core.Data.CRelation();
                rel0.Name = "FK_APPLWORKGRP_APPLWORK";
                rel0.FromProdFamAndTable = "CDR.Project.PROJAPPLWORKGRPLINK";
                rel0.FromKey = "APPLWORKGRP";
                rel0.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
                rel0.ToKey = "PROJFILTERGRPKEY";
                rel0.CommonID = "WorkOccRelationships";
                oFKRelationships.Add("FK_APPLWORKGRP_APPLWORK1", rel0);
            }
            if ((oFKRelationships.ContainsKey("FK_APPLWORKGRP_FILTERGRP1") == false))
            {
                Welririx.Core.Data.CRelation rel1 = new Welririx.Core.Data.CRelation();
                rel1.Name = "FK_APPLWORKGRP_FILTERGRP";
                rel1.FromProdFamAndTable = "CDR.Project.PROJAPPLWORKGRPLINK";
                rel1.FromKey = "WORKOCCFILTERGRP";
                rel1.ToProdFamAndTable = "CDR.Project.PROJFILTERGRP";
                rel1.ToKey = "PROJFILTERGRPKEY";
                rel1.CommonID = "ApplWorkRelationships";
                oFKRelationships.Add("FK_APPLWORKGRP_FILTERGRP1", rel1);
            }
            return result;
        }
        
        private static object m_SchemaTableSync = new object();
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            if ((m_SchemaTable == null))
            {
                bool lockAcquired = false;
                try {
                    System.Threading.Monitor.Enter(m_SchemaTableSync, ref lockAcquired);
                    if ((m_SchemaTable == null))
                    {
                        // Create the SchemaTable object
                        oTable = new Welririx.Core.Data.SchemaTable();
                        
                        // Specify table properties
                        oTable.Name = "PROJAPPLWORKGRPLINK";
                        oTable.Owner = "CDR_Project";
                        oTable.CommonID = "ApplWorkGroupLink";
                        oTable.ProductFamily = "CDR.Project";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Project.ApplWorkGroupLink";
                        oTable.TableType = Welririx.Core.Data.TableType.Lookup;
                        
                        // Specify each column
                        Welririx.Core.Data.SchemaColumn col0 = new Welririx.Core.Data.SchemaColumn();
                        col0.Name = "ADDBY";
                        col0.CommonID = "AddedBy";
                        col0.DataType = "V";
                        col0.ParentObject = oTable;
                        col0.Length = 30;
                        col0.UseSearchOrder = 0;
                        col0.ShowSearchOrder = 0;
                        col0.DefaultValue = "";
                        col0.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col0);
                        Welririx.Core.Data.SchemaColumn col1 = new Welririx.Core.Data.SchemaColumn();
                        col1.Name = "ADDDTTM";
                        col1.CommonID = "AddedDateTime";
                        col1.DataType = "T";
                        col1.ParentObject = oTable;
                        col1.Length = 0;
                        col1.UseSearchOrder = 0;
                        col1.ShowSearchOrder = 0;
                        col1.DefaultValue = "GETDATE()";
                        col1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col1);
                        Welririx.Core.Data.SchemaColumn col2 = new Welririx.Core.Data.SchemaColumn();
                        col2.Name = "APPLWORKGRP";
                        col2.CommonID = "ApplWorkGroup";
                        col2.DataType = "I";
                        col2.ParentObject = oTable;
                        col2.Length = 0;
                        col2.UseSearchOrder = 0;
                        col2.ShowSearchOrder = 0;
                        col2.DefaultValue = "1";
                        col2.HasCheckConstraint = false;
                        col2.FKey = "CDR.Project.PROJFILTERGRP";
                        col2.FKeyAsCommonID = "CDR.Project.FilterGroup";
                        col2.FKeyColName = "PROJFILTERGRPKEY";
                        col2.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplWorkGroup");
                        oTable.Columns.Add("APPLWORKGRP", col2);
                        Welririx.Core.Data.SchemaColumn col3 = new Welririx.Core.Data.SchemaColumn();
                        col3.Name = "APPLWORKGROUPLINKKEY";
                        col3.CommonID = "ApplWorkGroupLinkKey";
                        col3.DataType = "I";
                        col3.ParentObject = oTable;
                        col3.Length = 0;
                        col3.UseSearchOrder = 0;
                        col3.ShowSearchOrder = 0;
                        col3.DefaultValue = "1";
                        col3.HasCheckConstraint = false;
                        col3.Key = "PRIMARY";
                        col3.RefTable = "ZEQ_PROJAPPLWORKGRPLINK";
                        oTable.PrimaryKeyColl.Add("APPLWORKGROUPLINKKEY");
                        oTable.Columns.Add("APPLWORKGROUPLINKKEY", col3);
                        Welririx.Core.Data.SchemaColumn col4 = new Welririx.Core.Data.SchemaColumn();
                        col4.Name = "MODBY";
                        col4.CommonID = "LastModifiedBy";
                        col4.DataType = "V";
                        col4.ParentObject = oTable;
                        col4.Length = 30;
                        col4.UseSearchOrder = 0;
                        col4.ShowSearchOrder = 0;
                        col4.DefaultValue = "";
                        col4.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col4);
                        Welririx.Core.Data.SchemaColumn col5 = new Welririx.Core.Data.SchemaColumn();
                        col5.Name = "MODDTTM";
                        col5.CommonID = "LastModifiedDateTime";
                        col5.DataType = "T";
                        col5.ParentObject = oTable;
                        col5.Length = 0;
                        col5.UseSearchOrder = 0;
                        col5.ShowSearchOrder = 0;
                        col5.DefaultValue = "";
                        col5.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col5);
                        Welririx.Core.Data.SchemaColumn col6 = new Welririx.Core.Data.SchemaColumn();
                        col6.Name = "WORKOCCFILTERGRP";
                        col6.CommonID = "WorkOccGroup";
                        col6.DataType = "I";
                        col6.ParentObject = oTable;
                        col6.Length = 0;
                        col6.UseSearchOrder = 0;
                        col6.ShowSearchOrder = 0;
                        col6.DefaultValue = "1";
                        col6.HasCheckConstraint = false;
                        col6.FKey = "CDR.Project.PROJFILTERGRP";
                        col6.FKeyAsCommonID = "CDR.Project.FilterGroup";
                        col6.FKeyColName = "PROJFILTERGRPKEY";
                        col6.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("WorkOccGroup");
                        oTable.Columns.Add("WORKOCCFILTERGRP", col6);
                        m_SchemaTable = oTable;
                    }
                }
                finally {
                    if (lockAcquired)
                    {
                        System.Threading.Monitor.Exit(m_SchemaTableSync);
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._applWorkGroupLinkBaseData.ADDBY))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("ADDBY");
                            this._applWorkGroupLinkBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._applWorkGroupLinkBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._applWorkGroupLinkBaseData.ADDDTTM))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("ADDDTTM");
                            this._applWorkGroupLinkBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._applWorkGroupLinkBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "APPLWORKGROUPLINKKEY":
                    if ((value is int))
                    {
                        if (((int)(value) != this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "APPLWORKGRP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._applWorkGroupLinkBaseData.APPLWORKGRP))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
                            this.IsValid = false;
                            this._applWorkGroupLinkBaseData.APPLWORKGRP = ((int)(value));
                            this.InternalOnPropertyChanged("APPLWORKGRP", this._applWorkGroupLinkBaseData.APPLWORKGRP);
                            if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                            {
                                this.SetDataValue("APPLWORKGROUPLINKKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != this._applWorkGroupLinkBaseData.MODBY))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("MODBY");
                            this._applWorkGroupLinkBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._applWorkGroupLinkBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is System.DateTime))
                    {
                        if (((System.DateTime)(value) != this._applWorkGroupLinkBaseData.MODDTTM))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("MODDTTM");
                            this._applWorkGroupLinkBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._applWorkGroupLinkBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
                    break;
                case "WORKOCCFILTERGRP":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if ((value is int))
                    {
                        if (((int)(value) != this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP))
                        {
                            this._applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
                            this.IsValid = false;
                            this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((int)(value));
                            this.InternalOnPropertyChanged("WORKOCCFILTERGRP", this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                            if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                            {
                                this.SetDataValue("APPLWORKGROUPLINKKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(((object)(value))))
                        {
                            this._applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
                        }
                        else
                        {
                            this._applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                        }
                    }
                    else
                    {
                        result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        public override void SetDefaultValues()
        {
            this._applWorkGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._applWorkGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._applWorkGroupLinkBaseData.APPLWORKGRP = Welririx.Core.Business.NullDefault.IntDefault;
            this._applWorkGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._applWorkGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._applWorkGroupLinkBaseData.WORKOCCFILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplWorkGroupLinkBaseData : Welririx.Core.Business.ComponentData<ApplWorkGroupLinkBaseData>
        {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int APPLWORKGROUPLINKKEY;
            
            public int APPLWORKGRP;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int WORKOCCFILTERGRP;
            
            public ApplWorkGroupLinkBaseData() : 
                    base(7)
            {
            }
            
            public override int GetColumnIndex(string name)
            {
                int result = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDDTTM":
                        result = 1;
                        break;
                    case "APPLWORKGROUPLINKKEY":
                        result = 2;
                        break;
                    case "APPLWORKGRP":
                        result = 3;
                        break;
                    case "MODBY":
                        result = 4;
                        break;
                    case "MODDTTM":
                        result = 5;
                        break;
                    case "WORKOCCFILTERGRP":
                        result = 6;
                        break;
                }
                return result;
            }
            
            protected override void Copy(ApplWorkGroupLinkBaseData from, ApplWorkGroupLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLWORKGROUPLINKKEY = from.APPLWORKGROUPLINKKEY;
                to.APPLWORKGRP = from.APPLWORKGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.WORKOCCFILTERGRP = from.WORKOCCFILTERGRP;
            }
        }
    }
}
